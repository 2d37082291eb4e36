/*
 * Serilog sink that sends each log event to the host's plugin log. It renders the message text,
 * then picks an Error, Info or Warn call from the event's level.
 */
using Serilog;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;
        /// <summary>
        /// The format provider is kept for rendering the message and may be null.
        /// </summary>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error events pass their exception along. An exception attached to any other
            // level is not forwarded, and only the rendered text is logged.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
            }
            else
            {
                // Every other level, including Verbose, Debug, Warning and Fatal, is written as a
                // warning.
                Resto.Front.Api.PluginContext.Log.Warn(message);
            }
        }
    }
}
