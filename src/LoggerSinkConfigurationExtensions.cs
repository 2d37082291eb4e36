/*
 * Extension method that lets a Serilog configuration add the sink through the usual WriteTo
 * syntax.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Returns the parent configuration so further calls can be chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
