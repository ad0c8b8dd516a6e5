// Stands in for CrystalDecisions.ReportSource (Crystal Reports runtime, not served by any package registry): the
// cached-report interface that generated Cached<Report> components implement. Nothing here caches.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        /// <summary>The time a cached report is kept when its class gives no other (a value of this stand-in's choosing).</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}
