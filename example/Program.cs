/*
 * Builds a console logger that writes through IikoSink at Debug level and up, then writes one
 * event at each level, the last with an exception.
 */
using Plugin.Extension;
using Serilog;
using System;

var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
log.Debug("Plugin {Name} starting", Consts.PluginName);
log.Information("Order {Number} opened", 42);
log.Warning("Printer is offline");
log.Error("Payment declined");
log.Error(new InvalidOperationException("Connection lost"), "Sync failed");
