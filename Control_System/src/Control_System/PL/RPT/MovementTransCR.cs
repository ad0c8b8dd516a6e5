namespace Control_System.PL.RPT {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Treasury statement from TreasuryMovementTrans_Form: table "TreasuryMovement".
    /// Typed wrapper like the generated crTrialBalance; the .rpt layout it names is not in the files, and the
    /// report stand-in (stubs/CrystalDecisions) shows the data and parameters without it.
    /// </summary>
    public class MovementTransCR : ReportClass {
        
        public MovementTransCR() {
        }
        
        public override string ResourceName {
            get {
                return "MovementTransCR.rpt";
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
                return "Control_System.PL.RPT.MovementTransCR.rpt";
            }
            set {
            }
        }

        /// <summary>0: from date.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DateFrom {
            get {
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

        /// <summary>2: total in.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalIn {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>3: total out.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalOut {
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
    }
}
