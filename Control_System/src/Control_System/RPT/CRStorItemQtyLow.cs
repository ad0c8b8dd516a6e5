namespace Control_System.RPT {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Products at or under their reorder limit, from Prodecuts_Minim_Store_frm: table "Prodecuts" (DiscoundBay carries the balance, Company the unit breakdown).
    /// Typed wrapper like the generated crTrialBalance; the .rpt layout it names is not in the files, and the
    /// report stand-in (stubs/CrystalDecisions) shows the data and parameters without it.
    /// </summary>
    public class CRStorItemQtyLow : ReportClass {
        
        public CRStorItemQtyLow() {
        }
        
        public override string ResourceName {
            get {
                return "CRStorItemQtyLow.rpt";
            }
            set {
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                return "Control_System.RPT.CRStorItemQtyLow.rpt";
            }
            set {
            }
        }

        /// <summary>0: the store name.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreName {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>1: the number of products listed.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductsCount {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }
    }
}
