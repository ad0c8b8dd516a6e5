/*
 * Wraps a Crystal Reports document for the supplier statement. The resource properties name the
 * embedded layout file, and six typed properties return its parameter fields by position, so the
 * calling form can set dates, totals, balance and supplier name before showing the report.
 */
namespace Control_System.PL.RPT {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Supplier statement from SuppliersTrans_frm: table "Suppliers_trans".
    /// Typed wrapper like the generated crTrialBalance; the .rpt layout it names is not in the files, and the
    /// report stand-in (stubs/CrystalDecisions) shows the data and parameters without it.
    /// </summary>
    public class SuppliersTraisCR : ReportClass {
        
        public SuppliersTraisCR() {
        }
        
        public override string ResourceName {
            get {
                // Must match the file name part of FullResourceName.
                return "SuppliersTraisCR.rpt";
            }
            // Assigned values are dropped, so the name stays fixed.
            set {
            }
        }
        
        public override bool NewGenerator {
            get {
                // Always true; the setter below ignores assignments.
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                // The namespace path joined to ResourceName; renaming or moving the .rpt file
                // means updating both strings together.
                return "Control_System.PL.RPT.SuppliersTraisCR.rpt";
            }
            set {
            }
        }

        /// <summary>0: from date.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateFrom {
            get {
                // Each parameter getter reads by index, not by name, so indices 0 to 5 must follow
                // the parameter order in the report layout; reordering the parameters there would
                // send values to the wrong fields.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>1: to date.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateTo {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>2: total debit.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalDebit {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>3: total credit.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalCredit {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>4: balance.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Balance {
            get {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        /// <summary>5: supplier name.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SupplierName {
            get {
                // This is the highest index used, so the layout needs at least six parameters.
                return base.DataDefinition.ParameterFields[5];
            }
        }
    }
}
