// The library's example: a plugin's logger handing its events to the host's plugin log, rendered
// in the culture named by the first argument (invariant when there is none).
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var culture = args.Length > 0 ? CultureInfo.GetCultureInfo(args[0]) : CultureInfo.InvariantCulture;
using var log = new LoggerConfiguration().WriteTo.IikoSink(culture).CreateLogger();

log.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
log.Information("Order {OrderNumber} paid, total {Total}", 1042, 1234.56m);
log.Warning("Table {Table} open for {Minutes} minutes", 7, 95);
log.Error("Printer {Printer} did not answer", "Kitchen");
log.Error(new InvalidOperationException("Terminal is offline"), "Order {OrderNumber} not sent", 1043);
log.Fatal("{PluginName} stops", Consts.PluginName);
