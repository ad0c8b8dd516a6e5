/*
 * Exposes a Crystal Reports trial-balance layout, held as an embedded .rpt resource, as a typed
 * ReportClass, plus a cacheable component that creates it on demand. The typed class maps five
 * sections and three parameter fields (total debit, total credit, difference) to fixed positions
 * in the report definition. Those positions must match the .rpt layout. The cached wrapper builds
 * a fresh report on each CreateReport call and reports fixed caching settings.
 */
namespace Control_System.RPT.Reports {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    
    
    public class crTrialBalance : ReportClass {
        
        public crTrialBalance() {
        }
        
        /// <summary>
        /// The setters discard any assigned value, so the name is fixed. ResourceName and
        /// FullResourceName must name the embedded .rpt file and its namespace-qualified resource
        /// path.
        /// </summary>
        public override string ResourceName {
            get {
                return "crTrialBalance.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Always reports true, and assignments are ignored like the other fixed properties.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                return "Control_System.RPT.Reports.crTrialBalance.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Section1 to Section5 return sections by index 0 to 4. Reading one whose index is beyond
        /// the sections the .rpt defines fails at that point.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Parameter fields are looked up by position: TotalDebit is 0, TotalCredit 1, Diff 2.
        /// Reordering parameters in the .rpt would bind these properties to the wrong fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalDebit {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalCredit {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Diff {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }
    }
    
    
    /// <summary>
    /// Lets a report cache hold trial-balance instances. Every setting below is fixed, and its
    /// setter ignores assigned values.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions),"report.bmp")]
    public class CachedcrTrialBalance : Component, ICachedReport {
        
        public CachedcrTrialBalance() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // Uses the library's default cache timeout.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual ReportDocument CreateReport() {
            crTrialBalance rpt = new crTrialBalance();
            // Passes this component's Site on to the new report, so both sit in the same hosting
            // container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no customized cache key is supplied and the request context goes
        /// unused.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;

            return key;
        }
    }
}
