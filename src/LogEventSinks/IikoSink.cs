using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
  public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Renders the message template with its property values substituted, using the given
            // format provider.
            var logMsg = logEvent.RenderMessage(_formatProvider);

            // The exception check must come before the plain Error branch, or errors would lose
            // their exception. Fatal events are logged as errors too.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(logMsg, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(logMsg);
                return;
            }

            // Only Information maps to Info; Verbose, Debug and Warning all fall through to Warn.
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMsg);
                return;
            }

            PluginContext.Log.Warn(logMsg);
        }
  }
}
