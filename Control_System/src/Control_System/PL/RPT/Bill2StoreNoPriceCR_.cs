namespace Control_System.PL.RPT {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Store receipt without prices ("امر وارد"), printed from BillBay_frm: tables "CombanyData" and "Bill".
    /// Typed wrapper like the generated crTrialBalance; the .rpt layout it names is not in the files, and the
    /// report stand-in (stubs/CrystalDecisions) shows the data and parameters without it.
    /// </summary>
    public class Bill2StoreNoPriceCR_ : ReportClass {
        
        public Bill2StoreNoPriceCR_() {
        }
        
        public override string ResourceName {
            get {
                return "Bill2StoreNoPriceCR_.rpt";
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
                return "Control_System.PL.RPT.Bill2StoreNoPriceCR_.rpt";
            }
            set {
            }
        }

        /// <summary>0: the bill date.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Date {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>1: the receipt title.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Title {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>2: the bill number.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BillNumber {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>3: the supplier.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AccountName {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>4: the bill note.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Note {
            get {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        /// <summary>5: the caption before the supplier name.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AccountCaption {
            get {
                return base.DataDefinition.ParameterFields[5];
            }
        }
    }
}
