/*
 * Lets Serilog logger setup register IikoSink, passing the optional format provider through
 * unchanged.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
  public static class LoggerSinkConfigurationExtensions
   {
      public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
      {
         // Returns the parent configuration so further setup calls can be chained.
         return loggerConfiguration.Sink(new IikoSink(formatProvider));
      }
   }
}
