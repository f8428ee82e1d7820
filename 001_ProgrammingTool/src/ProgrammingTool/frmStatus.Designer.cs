namespace ProgrammingTool
{
    using ProgrammingTool.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmStatus
    {
        private IContainer components = null;

        private GroupBox gbZones;
        private PictureBox pbRSSI30;
        private PictureBox pbRSSI25;
        private PictureBox pbRSSI20;
        private PictureBox pbRSSI15;
        private PictureBox pbRSSI10;
        private PictureBox pbRSSI5;
        private PictureBox pbRSSI29;
        private PictureBox pbRSSI24;
        private PictureBox pbRSSI19;
        private PictureBox pbRSSI14;
        private PictureBox pbRSSI9;
        private PictureBox pbRSSI4;
        private PictureBox pbRSSI28;
        private PictureBox pbRSSI23;
        private PictureBox pbRSSI18;
        private PictureBox pbRSSI13;
        private PictureBox pbRSSI8;
        private PictureBox pbRSSI3;
        private PictureBox pbRSSI27;
        private PictureBox pbRSSI22;
        private PictureBox pbRSSI17;
        private PictureBox pbRSSI12;
        private PictureBox pbRSSI7;
        private PictureBox pbRSSI2;
        private PictureBox pbRSSI26;
        private PictureBox pbRSSI21;
        private PictureBox pbRSSI16;
        private PictureBox pbRSSI11;
        private PictureBox pbRSSI6;
        private PictureBox pbRSSI1;
        private PictureBox pbTamper1;
        private PictureBox pbAIM1;
        private PictureBox pbLowBat1;
        private PictureBox pbLowBat2;
        private PictureBox pbTamper2;
        private PictureBox pbAIM2;
        private PictureBox pbTamper15;
        private PictureBox pbAIM15;
        private PictureBox pbLowBat15;
        private PictureBox pbTamper10;
        private PictureBox pbAIM10;
        private PictureBox pbLowBat10;
        private PictureBox pbTamper5;
        private PictureBox pbAIM5;
        private PictureBox pbLowBat5;
        private PictureBox pbTamper14;
        private PictureBox pbAIM14;
        private PictureBox pbLowBat14;
        private PictureBox pbTamper9;
        private PictureBox pbAIM9;
        private PictureBox pbLowBat9;
        private PictureBox pbTamper4;
        private PictureBox pbAIM4;
        private PictureBox pbLowBat4;
        private PictureBox pbTamper18;
        private PictureBox pbAIM18;
        private PictureBox pbLowBat18;
        private PictureBox pbTamper13;
        private PictureBox pbAIM13;
        private PictureBox pbLowBat13;
        private PictureBox pbTamper8;
        private PictureBox pbAIM8;
        private PictureBox pbLowBat8;
        private PictureBox pbTamper3;
        private PictureBox pbAIM3;
        private PictureBox pbLowBat3;
        private PictureBox pbTamper17;
        private PictureBox pbAIM17;
        private PictureBox pbLowBat17;
        private PictureBox pbTamper12;
        private PictureBox pbAIM12;
        private PictureBox pbLowBat12;
        private PictureBox pbTamper7;
        private PictureBox pbAIM7;
        private PictureBox pbLowBat7;
        private PictureBox pbTamper16;
        private PictureBox pbAIM16;
        private PictureBox pbLowBat16;
        private PictureBox pbTamper11;
        private PictureBox pbAIM11;
        private PictureBox pbLowBat11;
        private PictureBox pbTamper6;
        private PictureBox pbAIM6;
        private PictureBox pbLowBat6;
        private PictureBox pbTamper30;
        private PictureBox pbAIM30;
        private PictureBox pbLowBat30;
        private PictureBox pbTamper25;
        private PictureBox pbAIM25;
        private PictureBox pbLowBat25;
        private PictureBox pbTamper20;
        private PictureBox pbAIM20;
        private PictureBox pbLowBat20;
        private PictureBox pbTamper29;
        private PictureBox pbAIM29;
        private PictureBox pbLowBat29;
        private PictureBox pbTamper24;
        private PictureBox pbAIM24;
        private PictureBox pbLowBat24;
        private PictureBox pbTamper19;
        private PictureBox pbAIM19;
        private PictureBox pbLowBat19;
        private PictureBox pbTamper28;
        private PictureBox pbAIM28;
        private PictureBox pbLowBat28;
        private PictureBox pbTamper23;
        private PictureBox pbAIM23;
        private PictureBox pbLowBat23;
        private PictureBox pbTamper27;
        private PictureBox pbAIM27;
        private PictureBox pbLowBat27;
        private PictureBox pbTamper22;
        private PictureBox pbAIM22;
        private PictureBox pbLowBat22;
        private PictureBox pbTamper26;
        private PictureBox pbAIM26;
        private PictureBox pbLowBat26;
        private PictureBox pbTamper21;
        private PictureBox pbAIM21;
        private PictureBox pbLowBat21;
        private PictureBox pbBypass1;
        private PictureBox pbBypass10;
        private PictureBox pbBypass5;
        private PictureBox pbBypass4;
        private PictureBox pbBypass3;
        private PictureBox pbBypass2;
        private PictureBox pbBypass6;
        private PictureBox pbBypass30;
        private PictureBox pbBypass25;
        private PictureBox pbBypass20;
        private PictureBox pbBypass15;
        private PictureBox pbBypass29;
        private PictureBox pbBypass24;
        private PictureBox pbBypass19;
        private PictureBox pbBypass14;
        private PictureBox pbBypass9;
        private PictureBox pbBypass28;
        private PictureBox pbBypass23;
        private PictureBox pbBypass18;
        private PictureBox pbBypass13;
        private PictureBox pbBypass8;
        private PictureBox pbBypass27;
        private PictureBox pbBypass22;
        private PictureBox pbBypass17;
        private PictureBox pbBypass12;
        private PictureBox pbBypass7;
        private PictureBox pbBypass26;
        private PictureBox pbBypass21;
        private PictureBox pbBypass16;
        private PictureBox pbBypass11;
        private PictureBox pbOpen1;
        private PictureBox pbOpen30;
        private PictureBox pbOpen25;
        private PictureBox pbOpen20;
        private PictureBox pbOpen15;
        private PictureBox pbOpen10;
        private PictureBox pbOpen5;
        private PictureBox pbOpen29;
        private PictureBox pbOpen24;
        private PictureBox pbOpen19;
        private PictureBox pbOpen14;
        private PictureBox pbOpen9;
        private PictureBox pbOpen4;
        private PictureBox pbOpen28;
        private PictureBox pbOpen23;
        private PictureBox pbOpen18;
        private PictureBox pbOpen13;
        private PictureBox pbOpen8;
        private PictureBox pbOpen3;
        private PictureBox pbOpen27;
        private PictureBox pbOpen22;
        private PictureBox pbOpen17;
        private PictureBox pbOpen12;
        private PictureBox pbOpen7;
        private PictureBox pbOpen2;
        private PictureBox pbOpen26;
        private PictureBox pbOpen21;
        private PictureBox pbOpen16;
        private PictureBox pbOpen11;
        private PictureBox pbOpen6;
        private Label lblZone10;
        private Label lblZone5;
        private Label lblZone9;
        private Label lblZone4;
        private Label lblZone8;
        private Label lblZone3;
        private Label lblZone7;
        private Label lblZone2;
        private Label lblZone6;
        private Label lblZone1;
        private Label lblZone30;
        private Label lblZone20;
        private Label lblZone25;
        private Label lblZone15;
        private Label lblZone29;
        private Label lblZone19;
        private Label lblZone24;
        private Label lblZone14;
        private Label lblZone28;
        private Label lblZone18;
        private Label lblZone23;
        private Label lblZone13;
        private Label lblZone27;
        private Label lblZone17;
        private Label lblZone22;
        private Label lblZone12;
        private Label lblZone26;
        private Label lblZone16;
        private Label lblZone21;
        private Label lblZone11;
        private GroupBox gbSystem;
        private PictureBox pbSystemTamper;
        private PictureBox pbSystemLowBat;
        private PictureBox pbSystemGsmBar;
        private PictureBox pbSystemAcLoss;
        private Panel lineTabs1;
        private GroupBox gbVideoZones;
        private Label lblSystemAcLoss;
        private Label lblSystemTamper;
        private Label lblSystemBattery;
        private Label lblSystemRssi;
        private GroupBox gbSystemCommunication;
        private GroupBox gbSystemStatus;
        private MtLabel lblSystemSimMode;
        private MtPictureBox pbSystemSimMode;
        private MtLabel lblSystemSim2Status;
        private MtLabel lblSystemSim1Status;
        private MtPictureBox pbSystemSim2Status;
        private MtPictureBox pbSystemSim1Status;
        private PictureBox pbSystemActiveSim;
        private ToolTip tt;
    
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbZones = new System.Windows.Forms.GroupBox();
            this.lineTabs1 = new System.Windows.Forms.Panel();
            this.pbOpen21 = new System.Windows.Forms.PictureBox();
            this.pbOpen16 = new System.Windows.Forms.PictureBox();
            this.pbBypass21 = new System.Windows.Forms.PictureBox();
            this.pbAIM1 = new System.Windows.Forms.PictureBox();
            this.pbOpen11 = new System.Windows.Forms.PictureBox();
            this.pbTamper21 = new System.Windows.Forms.PictureBox();
            this.pbBypass16 = new System.Windows.Forms.PictureBox();
            this.pbAIM21 = new System.Windows.Forms.PictureBox();
            this.pbOpen6 = new System.Windows.Forms.PictureBox();
            this.pbLowBat21 = new System.Windows.Forms.PictureBox();
            this.pbTamper16 = new System.Windows.Forms.PictureBox();
            this.pbRSSI21 = new System.Windows.Forms.PictureBox();
            this.pbBypass11 = new System.Windows.Forms.PictureBox();
            this.pbAIM16 = new System.Windows.Forms.PictureBox();
            this.pbOpen1 = new System.Windows.Forms.PictureBox();
            this.pbLowBat16 = new System.Windows.Forms.PictureBox();
            this.pbTamper11 = new System.Windows.Forms.PictureBox();
            this.pbRSSI16 = new System.Windows.Forms.PictureBox();
            this.pbBypass6 = new System.Windows.Forms.PictureBox();
            this.pbAIM11 = new System.Windows.Forms.PictureBox();
            this.pbLowBat11 = new System.Windows.Forms.PictureBox();
            this.pbTamper6 = new System.Windows.Forms.PictureBox();
            this.pbRSSI11 = new System.Windows.Forms.PictureBox();
            this.pbBypass1 = new System.Windows.Forms.PictureBox();
            this.pbAIM6 = new System.Windows.Forms.PictureBox();
            this.pbLowBat6 = new System.Windows.Forms.PictureBox();
            this.pbTamper1 = new System.Windows.Forms.PictureBox();
            this.pbRSSI6 = new System.Windows.Forms.PictureBox();
            this.pbOpen20 = new System.Windows.Forms.PictureBox();
            this.pbLowBat1 = new System.Windows.Forms.PictureBox();
            this.pbRSSI1 = new System.Windows.Forms.PictureBox();
            this.pbOpen15 = new System.Windows.Forms.PictureBox();
            this.pbBypass20 = new System.Windows.Forms.PictureBox();
            this.pbOpen10 = new System.Windows.Forms.PictureBox();
            this.pbTamper20 = new System.Windows.Forms.PictureBox();
            this.pbBypass15 = new System.Windows.Forms.PictureBox();
            this.pbAIM20 = new System.Windows.Forms.PictureBox();
            this.pbOpen5 = new System.Windows.Forms.PictureBox();
            this.pbLowBat20 = new System.Windows.Forms.PictureBox();
            this.pbTamper15 = new System.Windows.Forms.PictureBox();
            this.pbRSSI20 = new System.Windows.Forms.PictureBox();
            this.pbBypass10 = new System.Windows.Forms.PictureBox();
            this.pbAIM15 = new System.Windows.Forms.PictureBox();
            this.pbLowBat15 = new System.Windows.Forms.PictureBox();
            this.pbTamper10 = new System.Windows.Forms.PictureBox();
            this.pbRSSI15 = new System.Windows.Forms.PictureBox();
            this.pbBypass5 = new System.Windows.Forms.PictureBox();
            this.pbAIM10 = new System.Windows.Forms.PictureBox();
            this.pbOpen24 = new System.Windows.Forms.PictureBox();
            this.pbLowBat10 = new System.Windows.Forms.PictureBox();
            this.pbTamper5 = new System.Windows.Forms.PictureBox();
            this.pbRSSI10 = new System.Windows.Forms.PictureBox();
            this.pbAIM5 = new System.Windows.Forms.PictureBox();
            this.pbOpen19 = new System.Windows.Forms.PictureBox();
            this.pbLowBat5 = new System.Windows.Forms.PictureBox();
            this.pbRSSI5 = new System.Windows.Forms.PictureBox();
            this.pbBypass24 = new System.Windows.Forms.PictureBox();
            this.pbOpen14 = new System.Windows.Forms.PictureBox();
            this.pbTamper24 = new System.Windows.Forms.PictureBox();
            this.pbBypass19 = new System.Windows.Forms.PictureBox();
            this.pbAIM24 = new System.Windows.Forms.PictureBox();
            this.pbOpen9 = new System.Windows.Forms.PictureBox();
            this.pbLowBat24 = new System.Windows.Forms.PictureBox();
            this.pbTamper19 = new System.Windows.Forms.PictureBox();
            this.pbRSSI24 = new System.Windows.Forms.PictureBox();
            this.pbBypass14 = new System.Windows.Forms.PictureBox();
            this.pbAIM19 = new System.Windows.Forms.PictureBox();
            this.pbOpen4 = new System.Windows.Forms.PictureBox();
            this.pbLowBat19 = new System.Windows.Forms.PictureBox();
            this.pbTamper14 = new System.Windows.Forms.PictureBox();
            this.pbRSSI19 = new System.Windows.Forms.PictureBox();
            this.pbBypass9 = new System.Windows.Forms.PictureBox();
            this.pbAIM14 = new System.Windows.Forms.PictureBox();
            this.pbLowBat14 = new System.Windows.Forms.PictureBox();
            this.pbTamper9 = new System.Windows.Forms.PictureBox();
            this.pbRSSI14 = new System.Windows.Forms.PictureBox();
            this.pbBypass4 = new System.Windows.Forms.PictureBox();
            this.pbAIM9 = new System.Windows.Forms.PictureBox();
            this.pbOpen23 = new System.Windows.Forms.PictureBox();
            this.pbLowBat9 = new System.Windows.Forms.PictureBox();
            this.pbTamper4 = new System.Windows.Forms.PictureBox();
            this.pbRSSI9 = new System.Windows.Forms.PictureBox();
            this.pbAIM4 = new System.Windows.Forms.PictureBox();
            this.pbOpen18 = new System.Windows.Forms.PictureBox();
            this.pbLowBat4 = new System.Windows.Forms.PictureBox();
            this.pbRSSI4 = new System.Windows.Forms.PictureBox();
            this.pbBypass23 = new System.Windows.Forms.PictureBox();
            this.pbOpen13 = new System.Windows.Forms.PictureBox();
            this.pbTamper23 = new System.Windows.Forms.PictureBox();
            this.pbBypass18 = new System.Windows.Forms.PictureBox();
            this.pbAIM23 = new System.Windows.Forms.PictureBox();
            this.pbOpen8 = new System.Windows.Forms.PictureBox();
            this.pbLowBat23 = new System.Windows.Forms.PictureBox();
            this.pbTamper18 = new System.Windows.Forms.PictureBox();
            this.pbRSSI23 = new System.Windows.Forms.PictureBox();
            this.pbBypass13 = new System.Windows.Forms.PictureBox();
            this.pbAIM18 = new System.Windows.Forms.PictureBox();
            this.pbOpen3 = new System.Windows.Forms.PictureBox();
            this.pbLowBat18 = new System.Windows.Forms.PictureBox();
            this.pbTamper13 = new System.Windows.Forms.PictureBox();
            this.pbRSSI18 = new System.Windows.Forms.PictureBox();
            this.pbBypass8 = new System.Windows.Forms.PictureBox();
            this.pbAIM13 = new System.Windows.Forms.PictureBox();
            this.pbLowBat13 = new System.Windows.Forms.PictureBox();
            this.pbTamper8 = new System.Windows.Forms.PictureBox();
            this.pbRSSI13 = new System.Windows.Forms.PictureBox();
            this.pbBypass3 = new System.Windows.Forms.PictureBox();
            this.pbAIM8 = new System.Windows.Forms.PictureBox();
            this.pbOpen22 = new System.Windows.Forms.PictureBox();
            this.pbLowBat8 = new System.Windows.Forms.PictureBox();
            this.pbTamper3 = new System.Windows.Forms.PictureBox();
            this.pbRSSI8 = new System.Windows.Forms.PictureBox();
            this.pbAIM3 = new System.Windows.Forms.PictureBox();
            this.pbOpen17 = new System.Windows.Forms.PictureBox();
            this.pbLowBat3 = new System.Windows.Forms.PictureBox();
            this.pbRSSI3 = new System.Windows.Forms.PictureBox();
            this.pbBypass22 = new System.Windows.Forms.PictureBox();
            this.pbOpen12 = new System.Windows.Forms.PictureBox();
            this.pbTamper22 = new System.Windows.Forms.PictureBox();
            this.pbBypass17 = new System.Windows.Forms.PictureBox();
            this.pbAIM22 = new System.Windows.Forms.PictureBox();
            this.pbOpen7 = new System.Windows.Forms.PictureBox();
            this.pbLowBat22 = new System.Windows.Forms.PictureBox();
            this.pbTamper17 = new System.Windows.Forms.PictureBox();
            this.pbRSSI22 = new System.Windows.Forms.PictureBox();
            this.pbBypass12 = new System.Windows.Forms.PictureBox();
            this.pbAIM17 = new System.Windows.Forms.PictureBox();
            this.pbOpen2 = new System.Windows.Forms.PictureBox();
            this.pbLowBat17 = new System.Windows.Forms.PictureBox();
            this.pbTamper12 = new System.Windows.Forms.PictureBox();
            this.pbRSSI17 = new System.Windows.Forms.PictureBox();
            this.pbBypass7 = new System.Windows.Forms.PictureBox();
            this.pbAIM12 = new System.Windows.Forms.PictureBox();
            this.pbLowBat12 = new System.Windows.Forms.PictureBox();
            this.pbTamper7 = new System.Windows.Forms.PictureBox();
            this.pbRSSI12 = new System.Windows.Forms.PictureBox();
            this.pbBypass2 = new System.Windows.Forms.PictureBox();
            this.pbAIM7 = new System.Windows.Forms.PictureBox();
            this.pbLowBat7 = new System.Windows.Forms.PictureBox();
            this.pbTamper2 = new System.Windows.Forms.PictureBox();
            this.pbRSSI7 = new System.Windows.Forms.PictureBox();
            this.pbAIM2 = new System.Windows.Forms.PictureBox();
            this.lblZone20 = new System.Windows.Forms.Label();
            this.pbLowBat2 = new System.Windows.Forms.PictureBox();
            this.pbRSSI2 = new System.Windows.Forms.PictureBox();
            this.lblZone10 = new System.Windows.Forms.Label();
            this.lblZone15 = new System.Windows.Forms.Label();
            this.lblZone5 = new System.Windows.Forms.Label();
            this.lblZone19 = new System.Windows.Forms.Label();
            this.lblZone9 = new System.Windows.Forms.Label();
            this.lblZone24 = new System.Windows.Forms.Label();
            this.lblZone14 = new System.Windows.Forms.Label();
            this.lblZone4 = new System.Windows.Forms.Label();
            this.lblZone18 = new System.Windows.Forms.Label();
            this.lblZone8 = new System.Windows.Forms.Label();
            this.lblZone23 = new System.Windows.Forms.Label();
            this.lblZone13 = new System.Windows.Forms.Label();
            this.lblZone3 = new System.Windows.Forms.Label();
            this.lblZone17 = new System.Windows.Forms.Label();
            this.lblZone7 = new System.Windows.Forms.Label();
            this.lblZone22 = new System.Windows.Forms.Label();
            this.lblZone12 = new System.Windows.Forms.Label();
            this.lblZone2 = new System.Windows.Forms.Label();
            this.lblZone16 = new System.Windows.Forms.Label();
            this.lblZone6 = new System.Windows.Forms.Label();
            this.lblZone21 = new System.Windows.Forms.Label();
            this.lblZone11 = new System.Windows.Forms.Label();
            this.lblZone1 = new System.Windows.Forms.Label();
            this.pbOpen30 = new System.Windows.Forms.PictureBox();
            this.pbOpen25 = new System.Windows.Forms.PictureBox();
            this.pbBypass30 = new System.Windows.Forms.PictureBox();
            this.pbTamper30 = new System.Windows.Forms.PictureBox();
            this.pbBypass25 = new System.Windows.Forms.PictureBox();
            this.pbAIM30 = new System.Windows.Forms.PictureBox();
            this.pbLowBat30 = new System.Windows.Forms.PictureBox();
            this.pbTamper25 = new System.Windows.Forms.PictureBox();
            this.pbRSSI30 = new System.Windows.Forms.PictureBox();
            this.pbAIM25 = new System.Windows.Forms.PictureBox();
            this.pbLowBat25 = new System.Windows.Forms.PictureBox();
            this.pbRSSI25 = new System.Windows.Forms.PictureBox();
            this.pbOpen29 = new System.Windows.Forms.PictureBox();
            this.pbBypass29 = new System.Windows.Forms.PictureBox();
            this.pbTamper29 = new System.Windows.Forms.PictureBox();
            this.pbAIM29 = new System.Windows.Forms.PictureBox();
            this.pbLowBat29 = new System.Windows.Forms.PictureBox();
            this.pbRSSI29 = new System.Windows.Forms.PictureBox();
            this.pbOpen28 = new System.Windows.Forms.PictureBox();
            this.pbBypass28 = new System.Windows.Forms.PictureBox();
            this.pbTamper28 = new System.Windows.Forms.PictureBox();
            this.pbAIM28 = new System.Windows.Forms.PictureBox();
            this.pbLowBat28 = new System.Windows.Forms.PictureBox();
            this.pbRSSI28 = new System.Windows.Forms.PictureBox();
            this.pbOpen27 = new System.Windows.Forms.PictureBox();
            this.pbBypass27 = new System.Windows.Forms.PictureBox();
            this.pbTamper27 = new System.Windows.Forms.PictureBox();
            this.pbAIM27 = new System.Windows.Forms.PictureBox();
            this.pbLowBat27 = new System.Windows.Forms.PictureBox();
            this.pbRSSI27 = new System.Windows.Forms.PictureBox();
            this.pbOpen26 = new System.Windows.Forms.PictureBox();
            this.lblZone30 = new System.Windows.Forms.Label();
            this.pbBypass26 = new System.Windows.Forms.PictureBox();
            this.pbTamper26 = new System.Windows.Forms.PictureBox();
            this.pbAIM26 = new System.Windows.Forms.PictureBox();
            this.lblZone25 = new System.Windows.Forms.Label();
            this.pbLowBat26 = new System.Windows.Forms.PictureBox();
            this.pbRSSI26 = new System.Windows.Forms.PictureBox();
            this.lblZone29 = new System.Windows.Forms.Label();
            this.lblZone28 = new System.Windows.Forms.Label();
            this.lblZone27 = new System.Windows.Forms.Label();
            this.lblZone26 = new System.Windows.Forms.Label();
            this.gbSystem = new System.Windows.Forms.GroupBox();
            this.gbSystemCommunication = new System.Windows.Forms.GroupBox();
            this.lblSystemRssi = new System.Windows.Forms.Label();
            this.lblSystemSimMode = new ProgrammingTool.Controls.MtLabel();
            this.pbSystemSimMode = new ProgrammingTool.Controls.MtPictureBox();
            this.lblSystemSim2Status = new ProgrammingTool.Controls.MtLabel();
            this.lblSystemSim1Status = new ProgrammingTool.Controls.MtLabel();
            this.pbSystemSim2Status = new ProgrammingTool.Controls.MtPictureBox();
            this.pbSystemActiveSim = new System.Windows.Forms.PictureBox();
            this.pbSystemGsmBar = new System.Windows.Forms.PictureBox();
            this.pbSystemSim1Status = new ProgrammingTool.Controls.MtPictureBox();
            this.gbSystemStatus = new System.Windows.Forms.GroupBox();
            this.lblSystemBattery = new System.Windows.Forms.Label();
            this.lblSystemTamper = new System.Windows.Forms.Label();
            this.pbSystemTamper = new System.Windows.Forms.PictureBox();
            this.lblSystemAcLoss = new System.Windows.Forms.Label();
            this.pbSystemLowBat = new System.Windows.Forms.PictureBox();
            this.pbSystemAcLoss = new System.Windows.Forms.PictureBox();
            this.gbVideoZones = new System.Windows.Forms.GroupBox();
            this.gbZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI26)).BeginInit();
            this.gbSystem.SuspendLayout();
            this.gbSystemCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemSimMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemSim2Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemActiveSim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemGsmBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemSim1Status)).BeginInit();
            this.gbSystemStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemLowBat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemAcLoss)).BeginInit();
            this.gbVideoZones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbZones
            // 
            this.gbZones.Controls.Add(this.lineTabs1);
            this.gbZones.Controls.Add(this.pbOpen21);
            this.gbZones.Controls.Add(this.pbOpen16);
            this.gbZones.Controls.Add(this.pbBypass21);
            this.gbZones.Controls.Add(this.pbAIM1);
            this.gbZones.Controls.Add(this.pbOpen11);
            this.gbZones.Controls.Add(this.pbTamper21);
            this.gbZones.Controls.Add(this.pbBypass16);
            this.gbZones.Controls.Add(this.pbAIM21);
            this.gbZones.Controls.Add(this.pbOpen6);
            this.gbZones.Controls.Add(this.pbLowBat21);
            this.gbZones.Controls.Add(this.pbTamper16);
            this.gbZones.Controls.Add(this.pbRSSI21);
            this.gbZones.Controls.Add(this.pbBypass11);
            this.gbZones.Controls.Add(this.pbAIM16);
            this.gbZones.Controls.Add(this.pbOpen1);
            this.gbZones.Controls.Add(this.pbLowBat16);
            this.gbZones.Controls.Add(this.pbTamper11);
            this.gbZones.Controls.Add(this.pbRSSI16);
            this.gbZones.Controls.Add(this.pbBypass6);
            this.gbZones.Controls.Add(this.pbAIM11);
            this.gbZones.Controls.Add(this.pbLowBat11);
            this.gbZones.Controls.Add(this.pbTamper6);
            this.gbZones.Controls.Add(this.pbRSSI11);
            this.gbZones.Controls.Add(this.pbBypass1);
            this.gbZones.Controls.Add(this.pbAIM6);
            this.gbZones.Controls.Add(this.pbLowBat6);
            this.gbZones.Controls.Add(this.pbTamper1);
            this.gbZones.Controls.Add(this.pbRSSI6);
            this.gbZones.Controls.Add(this.pbOpen20);
            this.gbZones.Controls.Add(this.pbLowBat1);
            this.gbZones.Controls.Add(this.pbRSSI1);
            this.gbZones.Controls.Add(this.pbOpen15);
            this.gbZones.Controls.Add(this.pbBypass20);
            this.gbZones.Controls.Add(this.pbOpen10);
            this.gbZones.Controls.Add(this.pbTamper20);
            this.gbZones.Controls.Add(this.pbBypass15);
            this.gbZones.Controls.Add(this.pbAIM20);
            this.gbZones.Controls.Add(this.pbOpen5);
            this.gbZones.Controls.Add(this.pbLowBat20);
            this.gbZones.Controls.Add(this.pbTamper15);
            this.gbZones.Controls.Add(this.pbRSSI20);
            this.gbZones.Controls.Add(this.pbBypass10);
            this.gbZones.Controls.Add(this.pbAIM15);
            this.gbZones.Controls.Add(this.pbLowBat15);
            this.gbZones.Controls.Add(this.pbTamper10);
            this.gbZones.Controls.Add(this.pbRSSI15);
            this.gbZones.Controls.Add(this.pbBypass5);
            this.gbZones.Controls.Add(this.pbAIM10);
            this.gbZones.Controls.Add(this.pbOpen24);
            this.gbZones.Controls.Add(this.pbLowBat10);
            this.gbZones.Controls.Add(this.pbTamper5);
            this.gbZones.Controls.Add(this.pbRSSI10);
            this.gbZones.Controls.Add(this.pbAIM5);
            this.gbZones.Controls.Add(this.pbOpen19);
            this.gbZones.Controls.Add(this.pbLowBat5);
            this.gbZones.Controls.Add(this.pbRSSI5);
            this.gbZones.Controls.Add(this.pbBypass24);
            this.gbZones.Controls.Add(this.pbOpen14);
            this.gbZones.Controls.Add(this.pbTamper24);
            this.gbZones.Controls.Add(this.pbBypass19);
            this.gbZones.Controls.Add(this.pbAIM24);
            this.gbZones.Controls.Add(this.pbOpen9);
            this.gbZones.Controls.Add(this.pbLowBat24);
            this.gbZones.Controls.Add(this.pbTamper19);
            this.gbZones.Controls.Add(this.pbRSSI24);
            this.gbZones.Controls.Add(this.pbBypass14);
            this.gbZones.Controls.Add(this.pbAIM19);
            this.gbZones.Controls.Add(this.pbOpen4);
            this.gbZones.Controls.Add(this.pbLowBat19);
            this.gbZones.Controls.Add(this.pbTamper14);
            this.gbZones.Controls.Add(this.pbRSSI19);
            this.gbZones.Controls.Add(this.pbBypass9);
            this.gbZones.Controls.Add(this.pbAIM14);
            this.gbZones.Controls.Add(this.pbLowBat14);
            this.gbZones.Controls.Add(this.pbTamper9);
            this.gbZones.Controls.Add(this.pbRSSI14);
            this.gbZones.Controls.Add(this.pbBypass4);
            this.gbZones.Controls.Add(this.pbAIM9);
            this.gbZones.Controls.Add(this.pbOpen23);
            this.gbZones.Controls.Add(this.pbLowBat9);
            this.gbZones.Controls.Add(this.pbTamper4);
            this.gbZones.Controls.Add(this.pbRSSI9);
            this.gbZones.Controls.Add(this.pbAIM4);
            this.gbZones.Controls.Add(this.pbOpen18);
            this.gbZones.Controls.Add(this.pbLowBat4);
            this.gbZones.Controls.Add(this.pbRSSI4);
            this.gbZones.Controls.Add(this.pbBypass23);
            this.gbZones.Controls.Add(this.pbOpen13);
            this.gbZones.Controls.Add(this.pbTamper23);
            this.gbZones.Controls.Add(this.pbBypass18);
            this.gbZones.Controls.Add(this.pbAIM23);
            this.gbZones.Controls.Add(this.pbOpen8);
            this.gbZones.Controls.Add(this.pbLowBat23);
            this.gbZones.Controls.Add(this.pbTamper18);
            this.gbZones.Controls.Add(this.pbRSSI23);
            this.gbZones.Controls.Add(this.pbBypass13);
            this.gbZones.Controls.Add(this.pbAIM18);
            this.gbZones.Controls.Add(this.pbOpen3);
            this.gbZones.Controls.Add(this.pbLowBat18);
            this.gbZones.Controls.Add(this.pbTamper13);
            this.gbZones.Controls.Add(this.pbRSSI18);
            this.gbZones.Controls.Add(this.pbBypass8);
            this.gbZones.Controls.Add(this.pbAIM13);
            this.gbZones.Controls.Add(this.pbLowBat13);
            this.gbZones.Controls.Add(this.pbTamper8);
            this.gbZones.Controls.Add(this.pbRSSI13);
            this.gbZones.Controls.Add(this.pbBypass3);
            this.gbZones.Controls.Add(this.pbAIM8);
            this.gbZones.Controls.Add(this.pbOpen22);
            this.gbZones.Controls.Add(this.pbLowBat8);
            this.gbZones.Controls.Add(this.pbTamper3);
            this.gbZones.Controls.Add(this.pbRSSI8);
            this.gbZones.Controls.Add(this.pbAIM3);
            this.gbZones.Controls.Add(this.pbOpen17);
            this.gbZones.Controls.Add(this.pbLowBat3);
            this.gbZones.Controls.Add(this.pbRSSI3);
            this.gbZones.Controls.Add(this.pbBypass22);
            this.gbZones.Controls.Add(this.pbOpen12);
            this.gbZones.Controls.Add(this.pbTamper22);
            this.gbZones.Controls.Add(this.pbBypass17);
            this.gbZones.Controls.Add(this.pbAIM22);
            this.gbZones.Controls.Add(this.pbOpen7);
            this.gbZones.Controls.Add(this.pbLowBat22);
            this.gbZones.Controls.Add(this.pbTamper17);
            this.gbZones.Controls.Add(this.pbRSSI22);
            this.gbZones.Controls.Add(this.pbBypass12);
            this.gbZones.Controls.Add(this.pbAIM17);
            this.gbZones.Controls.Add(this.pbOpen2);
            this.gbZones.Controls.Add(this.pbLowBat17);
            this.gbZones.Controls.Add(this.pbTamper12);
            this.gbZones.Controls.Add(this.pbRSSI17);
            this.gbZones.Controls.Add(this.pbBypass7);
            this.gbZones.Controls.Add(this.pbAIM12);
            this.gbZones.Controls.Add(this.pbLowBat12);
            this.gbZones.Controls.Add(this.pbTamper7);
            this.gbZones.Controls.Add(this.pbRSSI12);
            this.gbZones.Controls.Add(this.pbBypass2);
            this.gbZones.Controls.Add(this.pbAIM7);
            this.gbZones.Controls.Add(this.pbLowBat7);
            this.gbZones.Controls.Add(this.pbTamper2);
            this.gbZones.Controls.Add(this.pbRSSI7);
            this.gbZones.Controls.Add(this.pbAIM2);
            this.gbZones.Controls.Add(this.lblZone20);
            this.gbZones.Controls.Add(this.pbLowBat2);
            this.gbZones.Controls.Add(this.pbRSSI2);
            this.gbZones.Controls.Add(this.lblZone10);
            this.gbZones.Controls.Add(this.lblZone15);
            this.gbZones.Controls.Add(this.lblZone5);
            this.gbZones.Controls.Add(this.lblZone19);
            this.gbZones.Controls.Add(this.lblZone9);
            this.gbZones.Controls.Add(this.lblZone24);
            this.gbZones.Controls.Add(this.lblZone14);
            this.gbZones.Controls.Add(this.lblZone4);
            this.gbZones.Controls.Add(this.lblZone18);
            this.gbZones.Controls.Add(this.lblZone8);
            this.gbZones.Controls.Add(this.lblZone23);
            this.gbZones.Controls.Add(this.lblZone13);
            this.gbZones.Controls.Add(this.lblZone3);
            this.gbZones.Controls.Add(this.lblZone17);
            this.gbZones.Controls.Add(this.lblZone7);
            this.gbZones.Controls.Add(this.lblZone22);
            this.gbZones.Controls.Add(this.lblZone12);
            this.gbZones.Controls.Add(this.lblZone2);
            this.gbZones.Controls.Add(this.lblZone16);
            this.gbZones.Controls.Add(this.lblZone6);
            this.gbZones.Controls.Add(this.lblZone21);
            this.gbZones.Controls.Add(this.lblZone11);
            this.gbZones.Controls.Add(this.lblZone1);
            this.gbZones.Location = new System.Drawing.Point(23, 138);
            this.gbZones.Name = "gbZones";
            this.gbZones.Size = new System.Drawing.Size(561, 419);
            this.gbZones.TabIndex = 3;
            this.gbZones.TabStop = false;
            this.gbZones.Text = "Zones";
            // 
            // lineTabs1
            // 
            this.lineTabs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineTabs1.Location = new System.Drawing.Point(385, 158);
            this.lineTabs1.Name = "lineTabs1";
            this.lineTabs1.Size = new System.Drawing.Size(168, 1);
            this.lineTabs1.TabIndex = 33;
            // 
            // pbOpen21
            // 
            this.pbOpen21.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen21.Location = new System.Drawing.Point(537, 38);
            this.pbOpen21.Name = "pbOpen21";
            this.pbOpen21.Size = new System.Drawing.Size(19, 25);
            this.pbOpen21.TabIndex = 26;
            this.pbOpen21.TabStop = false;
            // 
            // pbOpen16
            // 
            this.pbOpen16.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen16.Location = new System.Drawing.Point(351, 218);
            this.pbOpen16.Name = "pbOpen16";
            this.pbOpen16.Size = new System.Drawing.Size(19, 25);
            this.pbOpen16.TabIndex = 21;
            this.pbOpen16.TabStop = false;
            // 
            // pbBypass21
            // 
            this.pbBypass21.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass21.Location = new System.Drawing.Point(523, 38);
            this.pbBypass21.Name = "pbBypass21";
            this.pbBypass21.Size = new System.Drawing.Size(12, 25);
            this.pbBypass21.TabIndex = 25;
            this.pbBypass21.TabStop = false;
            // 
            // pbAIM1
            // 
            this.pbAIM1.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM1.Location = new System.Drawing.Point(110, 38);
            this.pbAIM1.Name = "pbAIM1";
            this.pbAIM1.Size = new System.Drawing.Size(25, 25);
            this.pbAIM1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM1.TabIndex = 2;
            this.pbAIM1.TabStop = false;
            // 
            // pbOpen11
            // 
            this.pbOpen11.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen11.Location = new System.Drawing.Point(351, 38);
            this.pbOpen11.Name = "pbOpen11";
            this.pbOpen11.Size = new System.Drawing.Size(19, 25);
            this.pbOpen11.TabIndex = 16;
            this.pbOpen11.TabStop = false;
            // 
            // pbTamper21
            // 
            this.pbTamper21.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper21.Location = new System.Drawing.Point(509, 38);
            this.pbTamper21.Name = "pbTamper21";
            this.pbTamper21.Size = new System.Drawing.Size(12, 25);
            this.pbTamper21.TabIndex = 24;
            this.pbTamper21.TabStop = false;
            // 
            // pbBypass16
            // 
            this.pbBypass16.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass16.Location = new System.Drawing.Point(337, 218);
            this.pbBypass16.Name = "pbBypass16";
            this.pbBypass16.Size = new System.Drawing.Size(12, 25);
            this.pbBypass16.TabIndex = 20;
            this.pbBypass16.TabStop = false;
            // 
            // pbAIM21
            // 
            this.pbAIM21.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM21.Location = new System.Drawing.Point(482, 38);
            this.pbAIM21.Name = "pbAIM21";
            this.pbAIM21.Size = new System.Drawing.Size(25, 25);
            this.pbAIM21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM21.TabIndex = 23;
            this.pbAIM21.TabStop = false;
            // 
            // pbOpen6
            // 
            this.pbOpen6.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen6.Location = new System.Drawing.Point(165, 218);
            this.pbOpen6.Name = "pbOpen6";
            this.pbOpen6.Size = new System.Drawing.Size(19, 25);
            this.pbOpen6.TabIndex = 12;
            this.pbOpen6.TabStop = false;
            // 
            // pbLowBat21
            // 
            this.pbLowBat21.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat21.Location = new System.Drawing.Point(468, 38);
            this.pbLowBat21.Name = "pbLowBat21";
            this.pbLowBat21.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat21.TabIndex = 22;
            this.pbLowBat21.TabStop = false;
            // 
            // pbTamper16
            // 
            this.pbTamper16.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper16.Location = new System.Drawing.Point(323, 218);
            this.pbTamper16.Name = "pbTamper16";
            this.pbTamper16.Size = new System.Drawing.Size(12, 25);
            this.pbTamper16.TabIndex = 19;
            this.pbTamper16.TabStop = false;
            // 
            // pbRSSI21
            // 
            this.pbRSSI21.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI21.Location = new System.Drawing.Point(436, 38);
            this.pbRSSI21.Name = "pbRSSI21";
            this.pbRSSI21.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI21.TabIndex = 21;
            this.pbRSSI21.TabStop = false;
            // 
            // pbBypass11
            // 
            this.pbBypass11.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass11.Location = new System.Drawing.Point(337, 38);
            this.pbBypass11.Name = "pbBypass11";
            this.pbBypass11.Size = new System.Drawing.Size(12, 25);
            this.pbBypass11.TabIndex = 15;
            this.pbBypass11.TabStop = false;
            // 
            // pbAIM16
            // 
            this.pbAIM16.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM16.Location = new System.Drawing.Point(296, 218);
            this.pbAIM16.Name = "pbAIM16";
            this.pbAIM16.Size = new System.Drawing.Size(25, 25);
            this.pbAIM16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM16.TabIndex = 18;
            this.pbAIM16.TabStop = false;
            // 
            // pbOpen1
            // 
            this.pbOpen1.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen1.Location = new System.Drawing.Point(165, 38);
            this.pbOpen1.Name = "pbOpen1";
            this.pbOpen1.Size = new System.Drawing.Size(19, 25);
            this.pbOpen1.TabIndex = 2;
            this.pbOpen1.TabStop = false;
            // 
            // pbLowBat16
            // 
            this.pbLowBat16.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat16.Location = new System.Drawing.Point(282, 218);
            this.pbLowBat16.Name = "pbLowBat16";
            this.pbLowBat16.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat16.TabIndex = 17;
            this.pbLowBat16.TabStop = false;
            // 
            // pbTamper11
            // 
            this.pbTamper11.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper11.Location = new System.Drawing.Point(323, 38);
            this.pbTamper11.Name = "pbTamper11";
            this.pbTamper11.Size = new System.Drawing.Size(12, 25);
            this.pbTamper11.TabIndex = 14;
            this.pbTamper11.TabStop = false;
            // 
            // pbRSSI16
            // 
            this.pbRSSI16.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI16.Location = new System.Drawing.Point(250, 218);
            this.pbRSSI16.Name = "pbRSSI16";
            this.pbRSSI16.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI16.TabIndex = 16;
            this.pbRSSI16.TabStop = false;
            // 
            // pbBypass6
            // 
            this.pbBypass6.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass6.Location = new System.Drawing.Point(151, 218);
            this.pbBypass6.Name = "pbBypass6";
            this.pbBypass6.Size = new System.Drawing.Size(12, 25);
            this.pbBypass6.TabIndex = 11;
            this.pbBypass6.TabStop = false;
            // 
            // pbAIM11
            // 
            this.pbAIM11.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM11.Location = new System.Drawing.Point(296, 38);
            this.pbAIM11.Name = "pbAIM11";
            this.pbAIM11.Size = new System.Drawing.Size(25, 25);
            this.pbAIM11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM11.TabIndex = 13;
            this.pbAIM11.TabStop = false;
            // 
            // pbLowBat11
            // 
            this.pbLowBat11.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat11.Location = new System.Drawing.Point(282, 38);
            this.pbLowBat11.Name = "pbLowBat11";
            this.pbLowBat11.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat11.TabIndex = 12;
            this.pbLowBat11.TabStop = false;
            // 
            // pbTamper6
            // 
            this.pbTamper6.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper6.Location = new System.Drawing.Point(137, 218);
            this.pbTamper6.Name = "pbTamper6";
            this.pbTamper6.Size = new System.Drawing.Size(12, 25);
            this.pbTamper6.TabIndex = 10;
            this.pbTamper6.TabStop = false;
            // 
            // pbRSSI11
            // 
            this.pbRSSI11.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI11.Location = new System.Drawing.Point(250, 38);
            this.pbRSSI11.Name = "pbRSSI11";
            this.pbRSSI11.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI11.TabIndex = 11;
            this.pbRSSI11.TabStop = false;
            // 
            // pbBypass1
            // 
            this.pbBypass1.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass1.Location = new System.Drawing.Point(151, 38);
            this.pbBypass1.Name = "pbBypass1";
            this.pbBypass1.Size = new System.Drawing.Size(12, 25);
            this.pbBypass1.TabIndex = 2;
            this.pbBypass1.TabStop = false;
            // 
            // pbAIM6
            // 
            this.pbAIM6.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM6.Location = new System.Drawing.Point(110, 218);
            this.pbAIM6.Name = "pbAIM6";
            this.pbAIM6.Size = new System.Drawing.Size(25, 25);
            this.pbAIM6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM6.TabIndex = 9;
            this.pbAIM6.TabStop = false;
            // 
            // pbLowBat6
            // 
            this.pbLowBat6.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat6.Location = new System.Drawing.Point(96, 218);
            this.pbLowBat6.Name = "pbLowBat6";
            this.pbLowBat6.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat6.TabIndex = 8;
            this.pbLowBat6.TabStop = false;
            // 
            // pbTamper1
            // 
            this.pbTamper1.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper1.Location = new System.Drawing.Point(137, 38);
            this.pbTamper1.Name = "pbTamper1";
            this.pbTamper1.Size = new System.Drawing.Size(12, 25);
            this.pbTamper1.TabIndex = 2;
            this.pbTamper1.TabStop = false;
            // 
            // pbRSSI6
            // 
            this.pbRSSI6.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI6.Location = new System.Drawing.Point(64, 218);
            this.pbRSSI6.Name = "pbRSSI6";
            this.pbRSSI6.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI6.TabIndex = 6;
            this.pbRSSI6.TabStop = false;
            // 
            // pbOpen20
            // 
            this.pbOpen20.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen20.Location = new System.Drawing.Point(351, 362);
            this.pbOpen20.Name = "pbOpen20";
            this.pbOpen20.Size = new System.Drawing.Size(19, 25);
            this.pbOpen20.TabIndex = 25;
            this.pbOpen20.TabStop = false;
            // 
            // pbLowBat1
            // 
            this.pbLowBat1.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat1.Location = new System.Drawing.Point(96, 38);
            this.pbLowBat1.Name = "pbLowBat1";
            this.pbLowBat1.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat1.TabIndex = 2;
            this.pbLowBat1.TabStop = false;
            // 
            // pbRSSI1
            // 
            this.pbRSSI1.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI1.Location = new System.Drawing.Point(64, 38);
            this.pbRSSI1.Name = "pbRSSI1";
            this.pbRSSI1.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI1.TabIndex = 1;
            this.pbRSSI1.TabStop = false;
            // 
            // pbOpen15
            // 
            this.pbOpen15.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen15.Location = new System.Drawing.Point(351, 182);
            this.pbOpen15.Name = "pbOpen15";
            this.pbOpen15.Size = new System.Drawing.Size(19, 25);
            this.pbOpen15.TabIndex = 20;
            this.pbOpen15.TabStop = false;
            // 
            // pbBypass20
            // 
            this.pbBypass20.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass20.Location = new System.Drawing.Point(337, 362);
            this.pbBypass20.Name = "pbBypass20";
            this.pbBypass20.Size = new System.Drawing.Size(12, 25);
            this.pbBypass20.TabIndex = 24;
            this.pbBypass20.TabStop = false;
            // 
            // pbOpen10
            // 
            this.pbOpen10.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen10.Location = new System.Drawing.Point(165, 362);
            this.pbOpen10.Name = "pbOpen10";
            this.pbOpen10.Size = new System.Drawing.Size(19, 25);
            this.pbOpen10.TabIndex = 15;
            this.pbOpen10.TabStop = false;
            // 
            // pbTamper20
            // 
            this.pbTamper20.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper20.Location = new System.Drawing.Point(323, 362);
            this.pbTamper20.Name = "pbTamper20";
            this.pbTamper20.Size = new System.Drawing.Size(12, 25);
            this.pbTamper20.TabIndex = 23;
            this.pbTamper20.TabStop = false;
            // 
            // pbBypass15
            // 
            this.pbBypass15.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass15.Location = new System.Drawing.Point(337, 182);
            this.pbBypass15.Name = "pbBypass15";
            this.pbBypass15.Size = new System.Drawing.Size(12, 25);
            this.pbBypass15.TabIndex = 19;
            this.pbBypass15.TabStop = false;
            // 
            // pbAIM20
            // 
            this.pbAIM20.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM20.Location = new System.Drawing.Point(296, 362);
            this.pbAIM20.Name = "pbAIM20";
            this.pbAIM20.Size = new System.Drawing.Size(25, 25);
            this.pbAIM20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM20.TabIndex = 22;
            this.pbAIM20.TabStop = false;
            // 
            // pbOpen5
            // 
            this.pbOpen5.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen5.Location = new System.Drawing.Point(165, 182);
            this.pbOpen5.Name = "pbOpen5";
            this.pbOpen5.Size = new System.Drawing.Size(19, 25);
            this.pbOpen5.TabIndex = 12;
            this.pbOpen5.TabStop = false;
            // 
            // pbLowBat20
            // 
            this.pbLowBat20.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat20.Location = new System.Drawing.Point(282, 362);
            this.pbLowBat20.Name = "pbLowBat20";
            this.pbLowBat20.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat20.TabIndex = 21;
            this.pbLowBat20.TabStop = false;
            // 
            // pbTamper15
            // 
            this.pbTamper15.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper15.Location = new System.Drawing.Point(323, 182);
            this.pbTamper15.Name = "pbTamper15";
            this.pbTamper15.Size = new System.Drawing.Size(12, 25);
            this.pbTamper15.TabIndex = 18;
            this.pbTamper15.TabStop = false;
            // 
            // pbRSSI20
            // 
            this.pbRSSI20.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI20.Location = new System.Drawing.Point(250, 362);
            this.pbRSSI20.Name = "pbRSSI20";
            this.pbRSSI20.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI20.TabIndex = 20;
            this.pbRSSI20.TabStop = false;
            // 
            // pbBypass10
            // 
            this.pbBypass10.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass10.Location = new System.Drawing.Point(151, 362);
            this.pbBypass10.Name = "pbBypass10";
            this.pbBypass10.Size = new System.Drawing.Size(12, 25);
            this.pbBypass10.TabIndex = 14;
            this.pbBypass10.TabStop = false;
            // 
            // pbAIM15
            // 
            this.pbAIM15.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM15.Location = new System.Drawing.Point(296, 182);
            this.pbAIM15.Name = "pbAIM15";
            this.pbAIM15.Size = new System.Drawing.Size(25, 25);
            this.pbAIM15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM15.TabIndex = 17;
            this.pbAIM15.TabStop = false;
            // 
            // pbLowBat15
            // 
            this.pbLowBat15.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat15.Location = new System.Drawing.Point(282, 182);
            this.pbLowBat15.Name = "pbLowBat15";
            this.pbLowBat15.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat15.TabIndex = 16;
            this.pbLowBat15.TabStop = false;
            // 
            // pbTamper10
            // 
            this.pbTamper10.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper10.Location = new System.Drawing.Point(137, 362);
            this.pbTamper10.Name = "pbTamper10";
            this.pbTamper10.Size = new System.Drawing.Size(12, 25);
            this.pbTamper10.TabIndex = 13;
            this.pbTamper10.TabStop = false;
            // 
            // pbRSSI15
            // 
            this.pbRSSI15.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI15.Location = new System.Drawing.Point(250, 182);
            this.pbRSSI15.Name = "pbRSSI15";
            this.pbRSSI15.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI15.TabIndex = 15;
            this.pbRSSI15.TabStop = false;
            // 
            // pbBypass5
            // 
            this.pbBypass5.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass5.Location = new System.Drawing.Point(151, 182);
            this.pbBypass5.Name = "pbBypass5";
            this.pbBypass5.Size = new System.Drawing.Size(12, 25);
            this.pbBypass5.TabIndex = 11;
            this.pbBypass5.TabStop = false;
            // 
            // pbAIM10
            // 
            this.pbAIM10.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM10.Location = new System.Drawing.Point(110, 362);
            this.pbAIM10.Name = "pbAIM10";
            this.pbAIM10.Size = new System.Drawing.Size(25, 25);
            this.pbAIM10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM10.TabIndex = 12;
            this.pbAIM10.TabStop = false;
            // 
            // pbOpen24
            // 
            this.pbOpen24.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen24.Location = new System.Drawing.Point(537, 182);
            this.pbOpen24.Name = "pbOpen24";
            this.pbOpen24.Size = new System.Drawing.Size(19, 25);
            this.pbOpen24.TabIndex = 29;
            this.pbOpen24.TabStop = false;
            // 
            // pbLowBat10
            // 
            this.pbLowBat10.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat10.Location = new System.Drawing.Point(96, 362);
            this.pbLowBat10.Name = "pbLowBat10";
            this.pbLowBat10.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat10.TabIndex = 11;
            this.pbLowBat10.TabStop = false;
            // 
            // pbTamper5
            // 
            this.pbTamper5.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper5.Location = new System.Drawing.Point(137, 182);
            this.pbTamper5.Name = "pbTamper5";
            this.pbTamper5.Size = new System.Drawing.Size(12, 25);
            this.pbTamper5.TabIndex = 10;
            this.pbTamper5.TabStop = false;
            // 
            // pbRSSI10
            // 
            this.pbRSSI10.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI10.Location = new System.Drawing.Point(64, 362);
            this.pbRSSI10.Name = "pbRSSI10";
            this.pbRSSI10.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI10.TabIndex = 10;
            this.pbRSSI10.TabStop = false;
            // 
            // pbAIM5
            // 
            this.pbAIM5.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM5.Location = new System.Drawing.Point(110, 182);
            this.pbAIM5.Name = "pbAIM5";
            this.pbAIM5.Size = new System.Drawing.Size(25, 25);
            this.pbAIM5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM5.TabIndex = 9;
            this.pbAIM5.TabStop = false;
            // 
            // pbOpen19
            // 
            this.pbOpen19.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen19.Location = new System.Drawing.Point(351, 326);
            this.pbOpen19.Name = "pbOpen19";
            this.pbOpen19.Size = new System.Drawing.Size(19, 25);
            this.pbOpen19.TabIndex = 24;
            this.pbOpen19.TabStop = false;
            // 
            // pbLowBat5
            // 
            this.pbLowBat5.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat5.Location = new System.Drawing.Point(96, 182);
            this.pbLowBat5.Name = "pbLowBat5";
            this.pbLowBat5.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat5.TabIndex = 8;
            this.pbLowBat5.TabStop = false;
            // 
            // pbRSSI5
            // 
            this.pbRSSI5.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI5.Location = new System.Drawing.Point(64, 182);
            this.pbRSSI5.Name = "pbRSSI5";
            this.pbRSSI5.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI5.TabIndex = 5;
            this.pbRSSI5.TabStop = false;
            // 
            // pbBypass24
            // 
            this.pbBypass24.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass24.Location = new System.Drawing.Point(523, 182);
            this.pbBypass24.Name = "pbBypass24";
            this.pbBypass24.Size = new System.Drawing.Size(12, 25);
            this.pbBypass24.TabIndex = 28;
            this.pbBypass24.TabStop = false;
            // 
            // pbOpen14
            // 
            this.pbOpen14.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen14.Location = new System.Drawing.Point(351, 146);
            this.pbOpen14.Name = "pbOpen14";
            this.pbOpen14.Size = new System.Drawing.Size(19, 25);
            this.pbOpen14.TabIndex = 19;
            this.pbOpen14.TabStop = false;
            // 
            // pbTamper24
            // 
            this.pbTamper24.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper24.Location = new System.Drawing.Point(509, 182);
            this.pbTamper24.Name = "pbTamper24";
            this.pbTamper24.Size = new System.Drawing.Size(12, 25);
            this.pbTamper24.TabIndex = 27;
            this.pbTamper24.TabStop = false;
            // 
            // pbBypass19
            // 
            this.pbBypass19.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass19.Location = new System.Drawing.Point(337, 326);
            this.pbBypass19.Name = "pbBypass19";
            this.pbBypass19.Size = new System.Drawing.Size(12, 25);
            this.pbBypass19.TabIndex = 23;
            this.pbBypass19.TabStop = false;
            // 
            // pbAIM24
            // 
            this.pbAIM24.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM24.Location = new System.Drawing.Point(482, 182);
            this.pbAIM24.Name = "pbAIM24";
            this.pbAIM24.Size = new System.Drawing.Size(25, 25);
            this.pbAIM24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM24.TabIndex = 26;
            this.pbAIM24.TabStop = false;
            // 
            // pbOpen9
            // 
            this.pbOpen9.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen9.Location = new System.Drawing.Point(165, 326);
            this.pbOpen9.Name = "pbOpen9";
            this.pbOpen9.Size = new System.Drawing.Size(19, 25);
            this.pbOpen9.TabIndex = 16;
            this.pbOpen9.TabStop = false;
            // 
            // pbLowBat24
            // 
            this.pbLowBat24.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat24.Location = new System.Drawing.Point(468, 182);
            this.pbLowBat24.Name = "pbLowBat24";
            this.pbLowBat24.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat24.TabIndex = 25;
            this.pbLowBat24.TabStop = false;
            // 
            // pbTamper19
            // 
            this.pbTamper19.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper19.Location = new System.Drawing.Point(323, 326);
            this.pbTamper19.Name = "pbTamper19";
            this.pbTamper19.Size = new System.Drawing.Size(12, 25);
            this.pbTamper19.TabIndex = 22;
            this.pbTamper19.TabStop = false;
            // 
            // pbRSSI24
            // 
            this.pbRSSI24.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI24.Location = new System.Drawing.Point(436, 182);
            this.pbRSSI24.Name = "pbRSSI24";
            this.pbRSSI24.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI24.TabIndex = 24;
            this.pbRSSI24.TabStop = false;
            // 
            // pbBypass14
            // 
            this.pbBypass14.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass14.Location = new System.Drawing.Point(337, 146);
            this.pbBypass14.Name = "pbBypass14";
            this.pbBypass14.Size = new System.Drawing.Size(12, 25);
            this.pbBypass14.TabIndex = 18;
            this.pbBypass14.TabStop = false;
            // 
            // pbAIM19
            // 
            this.pbAIM19.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM19.Location = new System.Drawing.Point(296, 326);
            this.pbAIM19.Name = "pbAIM19";
            this.pbAIM19.Size = new System.Drawing.Size(25, 25);
            this.pbAIM19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM19.TabIndex = 21;
            this.pbAIM19.TabStop = false;
            // 
            // pbOpen4
            // 
            this.pbOpen4.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen4.Location = new System.Drawing.Point(165, 146);
            this.pbOpen4.Name = "pbOpen4";
            this.pbOpen4.Size = new System.Drawing.Size(19, 25);
            this.pbOpen4.TabIndex = 12;
            this.pbOpen4.TabStop = false;
            // 
            // pbLowBat19
            // 
            this.pbLowBat19.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat19.Location = new System.Drawing.Point(282, 326);
            this.pbLowBat19.Name = "pbLowBat19";
            this.pbLowBat19.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat19.TabIndex = 20;
            this.pbLowBat19.TabStop = false;
            // 
            // pbTamper14
            // 
            this.pbTamper14.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper14.Location = new System.Drawing.Point(323, 146);
            this.pbTamper14.Name = "pbTamper14";
            this.pbTamper14.Size = new System.Drawing.Size(12, 25);
            this.pbTamper14.TabIndex = 17;
            this.pbTamper14.TabStop = false;
            // 
            // pbRSSI19
            // 
            this.pbRSSI19.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI19.Location = new System.Drawing.Point(250, 326);
            this.pbRSSI19.Name = "pbRSSI19";
            this.pbRSSI19.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI19.TabIndex = 19;
            this.pbRSSI19.TabStop = false;
            // 
            // pbBypass9
            // 
            this.pbBypass9.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass9.Location = new System.Drawing.Point(151, 326);
            this.pbBypass9.Name = "pbBypass9";
            this.pbBypass9.Size = new System.Drawing.Size(12, 25);
            this.pbBypass9.TabIndex = 15;
            this.pbBypass9.TabStop = false;
            // 
            // pbAIM14
            // 
            this.pbAIM14.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM14.Location = new System.Drawing.Point(296, 146);
            this.pbAIM14.Name = "pbAIM14";
            this.pbAIM14.Size = new System.Drawing.Size(25, 25);
            this.pbAIM14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM14.TabIndex = 16;
            this.pbAIM14.TabStop = false;
            // 
            // pbLowBat14
            // 
            this.pbLowBat14.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat14.Location = new System.Drawing.Point(282, 146);
            this.pbLowBat14.Name = "pbLowBat14";
            this.pbLowBat14.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat14.TabIndex = 15;
            this.pbLowBat14.TabStop = false;
            // 
            // pbTamper9
            // 
            this.pbTamper9.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper9.Location = new System.Drawing.Point(137, 326);
            this.pbTamper9.Name = "pbTamper9";
            this.pbTamper9.Size = new System.Drawing.Size(12, 25);
            this.pbTamper9.TabIndex = 12;
            this.pbTamper9.TabStop = false;
            // 
            // pbRSSI14
            // 
            this.pbRSSI14.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI14.Location = new System.Drawing.Point(250, 146);
            this.pbRSSI14.Name = "pbRSSI14";
            this.pbRSSI14.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI14.TabIndex = 14;
            this.pbRSSI14.TabStop = false;
            // 
            // pbBypass4
            // 
            this.pbBypass4.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass4.Location = new System.Drawing.Point(151, 146);
            this.pbBypass4.Name = "pbBypass4";
            this.pbBypass4.Size = new System.Drawing.Size(12, 25);
            this.pbBypass4.TabIndex = 11;
            this.pbBypass4.TabStop = false;
            // 
            // pbAIM9
            // 
            this.pbAIM9.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM9.Location = new System.Drawing.Point(110, 326);
            this.pbAIM9.Name = "pbAIM9";
            this.pbAIM9.Size = new System.Drawing.Size(25, 25);
            this.pbAIM9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM9.TabIndex = 11;
            this.pbAIM9.TabStop = false;
            // 
            // pbOpen23
            // 
            this.pbOpen23.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen23.Location = new System.Drawing.Point(537, 110);
            this.pbOpen23.Name = "pbOpen23";
            this.pbOpen23.Size = new System.Drawing.Size(19, 25);
            this.pbOpen23.TabIndex = 28;
            this.pbOpen23.TabStop = false;
            // 
            // pbLowBat9
            // 
            this.pbLowBat9.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat9.Location = new System.Drawing.Point(96, 326);
            this.pbLowBat9.Name = "pbLowBat9";
            this.pbLowBat9.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat9.TabIndex = 10;
            this.pbLowBat9.TabStop = false;
            // 
            // pbTamper4
            // 
            this.pbTamper4.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper4.Location = new System.Drawing.Point(137, 146);
            this.pbTamper4.Name = "pbTamper4";
            this.pbTamper4.Size = new System.Drawing.Size(12, 25);
            this.pbTamper4.TabIndex = 10;
            this.pbTamper4.TabStop = false;
            // 
            // pbRSSI9
            // 
            this.pbRSSI9.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI9.Location = new System.Drawing.Point(64, 326);
            this.pbRSSI9.Name = "pbRSSI9";
            this.pbRSSI9.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI9.TabIndex = 9;
            this.pbRSSI9.TabStop = false;
            // 
            // pbAIM4
            // 
            this.pbAIM4.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM4.Location = new System.Drawing.Point(110, 146);
            this.pbAIM4.Name = "pbAIM4";
            this.pbAIM4.Size = new System.Drawing.Size(25, 25);
            this.pbAIM4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM4.TabIndex = 9;
            this.pbAIM4.TabStop = false;
            // 
            // pbOpen18
            // 
            this.pbOpen18.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen18.Location = new System.Drawing.Point(351, 290);
            this.pbOpen18.Name = "pbOpen18";
            this.pbOpen18.Size = new System.Drawing.Size(19, 25);
            this.pbOpen18.TabIndex = 23;
            this.pbOpen18.TabStop = false;
            // 
            // pbLowBat4
            // 
            this.pbLowBat4.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat4.Location = new System.Drawing.Point(96, 146);
            this.pbLowBat4.Name = "pbLowBat4";
            this.pbLowBat4.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat4.TabIndex = 8;
            this.pbLowBat4.TabStop = false;
            // 
            // pbRSSI4
            // 
            this.pbRSSI4.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI4.Location = new System.Drawing.Point(64, 146);
            this.pbRSSI4.Name = "pbRSSI4";
            this.pbRSSI4.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI4.TabIndex = 4;
            this.pbRSSI4.TabStop = false;
            // 
            // pbBypass23
            // 
            this.pbBypass23.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass23.Location = new System.Drawing.Point(523, 110);
            this.pbBypass23.Name = "pbBypass23";
            this.pbBypass23.Size = new System.Drawing.Size(12, 25);
            this.pbBypass23.TabIndex = 27;
            this.pbBypass23.TabStop = false;
            // 
            // pbOpen13
            // 
            this.pbOpen13.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen13.Location = new System.Drawing.Point(351, 110);
            this.pbOpen13.Name = "pbOpen13";
            this.pbOpen13.Size = new System.Drawing.Size(19, 25);
            this.pbOpen13.TabIndex = 18;
            this.pbOpen13.TabStop = false;
            // 
            // pbTamper23
            // 
            this.pbTamper23.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper23.Location = new System.Drawing.Point(509, 110);
            this.pbTamper23.Name = "pbTamper23";
            this.pbTamper23.Size = new System.Drawing.Size(12, 25);
            this.pbTamper23.TabIndex = 26;
            this.pbTamper23.TabStop = false;
            // 
            // pbBypass18
            // 
            this.pbBypass18.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass18.Location = new System.Drawing.Point(337, 290);
            this.pbBypass18.Name = "pbBypass18";
            this.pbBypass18.Size = new System.Drawing.Size(12, 25);
            this.pbBypass18.TabIndex = 22;
            this.pbBypass18.TabStop = false;
            // 
            // pbAIM23
            // 
            this.pbAIM23.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM23.Location = new System.Drawing.Point(482, 110);
            this.pbAIM23.Name = "pbAIM23";
            this.pbAIM23.Size = new System.Drawing.Size(25, 25);
            this.pbAIM23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM23.TabIndex = 25;
            this.pbAIM23.TabStop = false;
            // 
            // pbOpen8
            // 
            this.pbOpen8.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen8.Location = new System.Drawing.Point(165, 290);
            this.pbOpen8.Name = "pbOpen8";
            this.pbOpen8.Size = new System.Drawing.Size(19, 25);
            this.pbOpen8.TabIndex = 16;
            this.pbOpen8.TabStop = false;
            // 
            // pbLowBat23
            // 
            this.pbLowBat23.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat23.Location = new System.Drawing.Point(468, 110);
            this.pbLowBat23.Name = "pbLowBat23";
            this.pbLowBat23.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat23.TabIndex = 24;
            this.pbLowBat23.TabStop = false;
            // 
            // pbTamper18
            // 
            this.pbTamper18.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper18.Location = new System.Drawing.Point(323, 290);
            this.pbTamper18.Name = "pbTamper18";
            this.pbTamper18.Size = new System.Drawing.Size(12, 25);
            this.pbTamper18.TabIndex = 21;
            this.pbTamper18.TabStop = false;
            // 
            // pbRSSI23
            // 
            this.pbRSSI23.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI23.Location = new System.Drawing.Point(436, 110);
            this.pbRSSI23.Name = "pbRSSI23";
            this.pbRSSI23.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI23.TabIndex = 23;
            this.pbRSSI23.TabStop = false;
            // 
            // pbBypass13
            // 
            this.pbBypass13.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass13.Location = new System.Drawing.Point(337, 110);
            this.pbBypass13.Name = "pbBypass13";
            this.pbBypass13.Size = new System.Drawing.Size(12, 25);
            this.pbBypass13.TabIndex = 17;
            this.pbBypass13.TabStop = false;
            // 
            // pbAIM18
            // 
            this.pbAIM18.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM18.Location = new System.Drawing.Point(296, 290);
            this.pbAIM18.Name = "pbAIM18";
            this.pbAIM18.Size = new System.Drawing.Size(25, 25);
            this.pbAIM18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM18.TabIndex = 20;
            this.pbAIM18.TabStop = false;
            // 
            // pbOpen3
            // 
            this.pbOpen3.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen3.Location = new System.Drawing.Point(165, 110);
            this.pbOpen3.Name = "pbOpen3";
            this.pbOpen3.Size = new System.Drawing.Size(19, 25);
            this.pbOpen3.TabIndex = 12;
            this.pbOpen3.TabStop = false;
            // 
            // pbLowBat18
            // 
            this.pbLowBat18.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat18.Location = new System.Drawing.Point(282, 290);
            this.pbLowBat18.Name = "pbLowBat18";
            this.pbLowBat18.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat18.TabIndex = 19;
            this.pbLowBat18.TabStop = false;
            // 
            // pbTamper13
            // 
            this.pbTamper13.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper13.Location = new System.Drawing.Point(323, 110);
            this.pbTamper13.Name = "pbTamper13";
            this.pbTamper13.Size = new System.Drawing.Size(12, 25);
            this.pbTamper13.TabIndex = 16;
            this.pbTamper13.TabStop = false;
            // 
            // pbRSSI18
            // 
            this.pbRSSI18.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI18.Location = new System.Drawing.Point(250, 290);
            this.pbRSSI18.Name = "pbRSSI18";
            this.pbRSSI18.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI18.TabIndex = 18;
            this.pbRSSI18.TabStop = false;
            // 
            // pbBypass8
            // 
            this.pbBypass8.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass8.Location = new System.Drawing.Point(151, 290);
            this.pbBypass8.Name = "pbBypass8";
            this.pbBypass8.Size = new System.Drawing.Size(12, 25);
            this.pbBypass8.TabIndex = 15;
            this.pbBypass8.TabStop = false;
            // 
            // pbAIM13
            // 
            this.pbAIM13.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM13.Location = new System.Drawing.Point(296, 110);
            this.pbAIM13.Name = "pbAIM13";
            this.pbAIM13.Size = new System.Drawing.Size(25, 25);
            this.pbAIM13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM13.TabIndex = 15;
            this.pbAIM13.TabStop = false;
            // 
            // pbLowBat13
            // 
            this.pbLowBat13.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat13.Location = new System.Drawing.Point(282, 110);
            this.pbLowBat13.Name = "pbLowBat13";
            this.pbLowBat13.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat13.TabIndex = 14;
            this.pbLowBat13.TabStop = false;
            // 
            // pbTamper8
            // 
            this.pbTamper8.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper8.Location = new System.Drawing.Point(137, 290);
            this.pbTamper8.Name = "pbTamper8";
            this.pbTamper8.Size = new System.Drawing.Size(12, 25);
            this.pbTamper8.TabIndex = 11;
            this.pbTamper8.TabStop = false;
            // 
            // pbRSSI13
            // 
            this.pbRSSI13.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI13.Location = new System.Drawing.Point(250, 110);
            this.pbRSSI13.Name = "pbRSSI13";
            this.pbRSSI13.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI13.TabIndex = 13;
            this.pbRSSI13.TabStop = false;
            // 
            // pbBypass3
            // 
            this.pbBypass3.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass3.Location = new System.Drawing.Point(151, 110);
            this.pbBypass3.Name = "pbBypass3";
            this.pbBypass3.Size = new System.Drawing.Size(12, 25);
            this.pbBypass3.TabIndex = 11;
            this.pbBypass3.TabStop = false;
            // 
            // pbAIM8
            // 
            this.pbAIM8.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM8.Location = new System.Drawing.Point(110, 290);
            this.pbAIM8.Name = "pbAIM8";
            this.pbAIM8.Size = new System.Drawing.Size(25, 25);
            this.pbAIM8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM8.TabIndex = 10;
            this.pbAIM8.TabStop = false;
            // 
            // pbOpen22
            // 
            this.pbOpen22.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen22.Location = new System.Drawing.Point(537, 74);
            this.pbOpen22.Name = "pbOpen22";
            this.pbOpen22.Size = new System.Drawing.Size(19, 25);
            this.pbOpen22.TabIndex = 27;
            this.pbOpen22.TabStop = false;
            // 
            // pbLowBat8
            // 
            this.pbLowBat8.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat8.Location = new System.Drawing.Point(96, 290);
            this.pbLowBat8.Name = "pbLowBat8";
            this.pbLowBat8.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat8.TabIndex = 9;
            this.pbLowBat8.TabStop = false;
            // 
            // pbTamper3
            // 
            this.pbTamper3.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper3.Location = new System.Drawing.Point(137, 110);
            this.pbTamper3.Name = "pbTamper3";
            this.pbTamper3.Size = new System.Drawing.Size(12, 25);
            this.pbTamper3.TabIndex = 10;
            this.pbTamper3.TabStop = false;
            // 
            // pbRSSI8
            // 
            this.pbRSSI8.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI8.Location = new System.Drawing.Point(64, 290);
            this.pbRSSI8.Name = "pbRSSI8";
            this.pbRSSI8.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI8.TabIndex = 8;
            this.pbRSSI8.TabStop = false;
            // 
            // pbAIM3
            // 
            this.pbAIM3.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM3.Location = new System.Drawing.Point(110, 110);
            this.pbAIM3.Name = "pbAIM3";
            this.pbAIM3.Size = new System.Drawing.Size(25, 25);
            this.pbAIM3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM3.TabIndex = 9;
            this.pbAIM3.TabStop = false;
            // 
            // pbOpen17
            // 
            this.pbOpen17.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen17.Location = new System.Drawing.Point(351, 254);
            this.pbOpen17.Name = "pbOpen17";
            this.pbOpen17.Size = new System.Drawing.Size(19, 25);
            this.pbOpen17.TabIndex = 22;
            this.pbOpen17.TabStop = false;
            // 
            // pbLowBat3
            // 
            this.pbLowBat3.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat3.Location = new System.Drawing.Point(96, 110);
            this.pbLowBat3.Name = "pbLowBat3";
            this.pbLowBat3.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat3.TabIndex = 8;
            this.pbLowBat3.TabStop = false;
            // 
            // pbRSSI3
            // 
            this.pbRSSI3.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI3.Location = new System.Drawing.Point(64, 110);
            this.pbRSSI3.Name = "pbRSSI3";
            this.pbRSSI3.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI3.TabIndex = 3;
            this.pbRSSI3.TabStop = false;
            // 
            // pbBypass22
            // 
            this.pbBypass22.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass22.Location = new System.Drawing.Point(523, 74);
            this.pbBypass22.Name = "pbBypass22";
            this.pbBypass22.Size = new System.Drawing.Size(12, 25);
            this.pbBypass22.TabIndex = 26;
            this.pbBypass22.TabStop = false;
            // 
            // pbOpen12
            // 
            this.pbOpen12.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen12.Location = new System.Drawing.Point(351, 74);
            this.pbOpen12.Name = "pbOpen12";
            this.pbOpen12.Size = new System.Drawing.Size(19, 25);
            this.pbOpen12.TabIndex = 17;
            this.pbOpen12.TabStop = false;
            // 
            // pbTamper22
            // 
            this.pbTamper22.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper22.Location = new System.Drawing.Point(509, 74);
            this.pbTamper22.Name = "pbTamper22";
            this.pbTamper22.Size = new System.Drawing.Size(12, 25);
            this.pbTamper22.TabIndex = 25;
            this.pbTamper22.TabStop = false;
            // 
            // pbBypass17
            // 
            this.pbBypass17.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass17.Location = new System.Drawing.Point(337, 254);
            this.pbBypass17.Name = "pbBypass17";
            this.pbBypass17.Size = new System.Drawing.Size(12, 25);
            this.pbBypass17.TabIndex = 21;
            this.pbBypass17.TabStop = false;
            // 
            // pbAIM22
            // 
            this.pbAIM22.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM22.Location = new System.Drawing.Point(482, 74);
            this.pbAIM22.Name = "pbAIM22";
            this.pbAIM22.Size = new System.Drawing.Size(25, 25);
            this.pbAIM22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM22.TabIndex = 24;
            this.pbAIM22.TabStop = false;
            // 
            // pbOpen7
            // 
            this.pbOpen7.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen7.Location = new System.Drawing.Point(165, 254);
            this.pbOpen7.Name = "pbOpen7";
            this.pbOpen7.Size = new System.Drawing.Size(19, 25);
            this.pbOpen7.TabIndex = 16;
            this.pbOpen7.TabStop = false;
            // 
            // pbLowBat22
            // 
            this.pbLowBat22.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat22.Location = new System.Drawing.Point(468, 74);
            this.pbLowBat22.Name = "pbLowBat22";
            this.pbLowBat22.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat22.TabIndex = 23;
            this.pbLowBat22.TabStop = false;
            // 
            // pbTamper17
            // 
            this.pbTamper17.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper17.Location = new System.Drawing.Point(323, 254);
            this.pbTamper17.Name = "pbTamper17";
            this.pbTamper17.Size = new System.Drawing.Size(12, 25);
            this.pbTamper17.TabIndex = 20;
            this.pbTamper17.TabStop = false;
            // 
            // pbRSSI22
            // 
            this.pbRSSI22.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI22.Location = new System.Drawing.Point(436, 74);
            this.pbRSSI22.Name = "pbRSSI22";
            this.pbRSSI22.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI22.TabIndex = 22;
            this.pbRSSI22.TabStop = false;
            // 
            // pbBypass12
            // 
            this.pbBypass12.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass12.Location = new System.Drawing.Point(337, 74);
            this.pbBypass12.Name = "pbBypass12";
            this.pbBypass12.Size = new System.Drawing.Size(12, 25);
            this.pbBypass12.TabIndex = 16;
            this.pbBypass12.TabStop = false;
            // 
            // pbAIM17
            // 
            this.pbAIM17.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM17.Location = new System.Drawing.Point(296, 254);
            this.pbAIM17.Name = "pbAIM17";
            this.pbAIM17.Size = new System.Drawing.Size(25, 25);
            this.pbAIM17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM17.TabIndex = 19;
            this.pbAIM17.TabStop = false;
            // 
            // pbOpen2
            // 
            this.pbOpen2.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen2.Location = new System.Drawing.Point(165, 74);
            this.pbOpen2.Name = "pbOpen2";
            this.pbOpen2.Size = new System.Drawing.Size(19, 25);
            this.pbOpen2.TabIndex = 9;
            this.pbOpen2.TabStop = false;
            // 
            // pbLowBat17
            // 
            this.pbLowBat17.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat17.Location = new System.Drawing.Point(282, 254);
            this.pbLowBat17.Name = "pbLowBat17";
            this.pbLowBat17.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat17.TabIndex = 18;
            this.pbLowBat17.TabStop = false;
            // 
            // pbTamper12
            // 
            this.pbTamper12.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper12.Location = new System.Drawing.Point(323, 74);
            this.pbTamper12.Name = "pbTamper12";
            this.pbTamper12.Size = new System.Drawing.Size(12, 25);
            this.pbTamper12.TabIndex = 15;
            this.pbTamper12.TabStop = false;
            // 
            // pbRSSI17
            // 
            this.pbRSSI17.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI17.Location = new System.Drawing.Point(250, 254);
            this.pbRSSI17.Name = "pbRSSI17";
            this.pbRSSI17.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI17.TabIndex = 17;
            this.pbRSSI17.TabStop = false;
            // 
            // pbBypass7
            // 
            this.pbBypass7.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass7.Location = new System.Drawing.Point(151, 254);
            this.pbBypass7.Name = "pbBypass7";
            this.pbBypass7.Size = new System.Drawing.Size(12, 25);
            this.pbBypass7.TabIndex = 15;
            this.pbBypass7.TabStop = false;
            // 
            // pbAIM12
            // 
            this.pbAIM12.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM12.Location = new System.Drawing.Point(296, 74);
            this.pbAIM12.Name = "pbAIM12";
            this.pbAIM12.Size = new System.Drawing.Size(25, 25);
            this.pbAIM12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM12.TabIndex = 14;
            this.pbAIM12.TabStop = false;
            // 
            // pbLowBat12
            // 
            this.pbLowBat12.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat12.Location = new System.Drawing.Point(282, 74);
            this.pbLowBat12.Name = "pbLowBat12";
            this.pbLowBat12.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat12.TabIndex = 13;
            this.pbLowBat12.TabStop = false;
            // 
            // pbTamper7
            // 
            this.pbTamper7.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper7.Location = new System.Drawing.Point(137, 254);
            this.pbTamper7.Name = "pbTamper7";
            this.pbTamper7.Size = new System.Drawing.Size(12, 25);
            this.pbTamper7.TabIndex = 10;
            this.pbTamper7.TabStop = false;
            // 
            // pbRSSI12
            // 
            this.pbRSSI12.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI12.Location = new System.Drawing.Point(250, 74);
            this.pbRSSI12.Name = "pbRSSI12";
            this.pbRSSI12.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI12.TabIndex = 12;
            this.pbRSSI12.TabStop = false;
            // 
            // pbBypass2
            // 
            this.pbBypass2.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass2.Location = new System.Drawing.Point(151, 74);
            this.pbBypass2.Name = "pbBypass2";
            this.pbBypass2.Size = new System.Drawing.Size(12, 25);
            this.pbBypass2.TabIndex = 8;
            this.pbBypass2.TabStop = false;
            // 
            // pbAIM7
            // 
            this.pbAIM7.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM7.Location = new System.Drawing.Point(110, 254);
            this.pbAIM7.Name = "pbAIM7";
            this.pbAIM7.Size = new System.Drawing.Size(25, 25);
            this.pbAIM7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM7.TabIndex = 9;
            this.pbAIM7.TabStop = false;
            // 
            // pbLowBat7
            // 
            this.pbLowBat7.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat7.Location = new System.Drawing.Point(96, 254);
            this.pbLowBat7.Name = "pbLowBat7";
            this.pbLowBat7.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat7.TabIndex = 8;
            this.pbLowBat7.TabStop = false;
            // 
            // pbTamper2
            // 
            this.pbTamper2.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper2.Location = new System.Drawing.Point(137, 74);
            this.pbTamper2.Name = "pbTamper2";
            this.pbTamper2.Size = new System.Drawing.Size(12, 25);
            this.pbTamper2.TabIndex = 7;
            this.pbTamper2.TabStop = false;
            // 
            // pbRSSI7
            // 
            this.pbRSSI7.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI7.Location = new System.Drawing.Point(64, 254);
            this.pbRSSI7.Name = "pbRSSI7";
            this.pbRSSI7.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI7.TabIndex = 7;
            this.pbRSSI7.TabStop = false;
            // 
            // pbAIM2
            // 
            this.pbAIM2.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM2.Location = new System.Drawing.Point(110, 74);
            this.pbAIM2.Name = "pbAIM2";
            this.pbAIM2.Size = new System.Drawing.Size(25, 25);
            this.pbAIM2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM2.TabIndex = 6;
            this.pbAIM2.TabStop = false;
            // 
            // lblZone20
            // 
            this.lblZone20.AutoSize = true;
            this.lblZone20.Location = new System.Drawing.Point(196, 367);
            this.lblZone20.Name = "lblZone20";
            this.lblZone20.Size = new System.Drawing.Size(50, 13);
            this.lblZone20.TabIndex = 38;
            this.lblZone20.Text = "Zone 20:";
            // 
            // pbLowBat2
            // 
            this.pbLowBat2.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat2.Location = new System.Drawing.Point(96, 74);
            this.pbLowBat2.Name = "pbLowBat2";
            this.pbLowBat2.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat2.TabIndex = 5;
            this.pbLowBat2.TabStop = false;
            // 
            // pbRSSI2
            // 
            this.pbRSSI2.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI2.Location = new System.Drawing.Point(64, 74);
            this.pbRSSI2.Name = "pbRSSI2";
            this.pbRSSI2.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI2.TabIndex = 2;
            this.pbRSSI2.TabStop = false;
            // 
            // lblZone10
            // 
            this.lblZone10.AutoSize = true;
            this.lblZone10.Location = new System.Drawing.Point(10, 367);
            this.lblZone10.Name = "lblZone10";
            this.lblZone10.Size = new System.Drawing.Size(50, 13);
            this.lblZone10.TabIndex = 38;
            this.lblZone10.Text = "Zone 10:";
            // 
            // lblZone15
            // 
            this.lblZone15.AutoSize = true;
            this.lblZone15.Location = new System.Drawing.Point(196, 187);
            this.lblZone15.Name = "lblZone15";
            this.lblZone15.Size = new System.Drawing.Size(50, 13);
            this.lblZone15.TabIndex = 38;
            this.lblZone15.Text = "Zone 15:";
            // 
            // lblZone5
            // 
            this.lblZone5.AutoSize = true;
            this.lblZone5.Location = new System.Drawing.Point(10, 187);
            this.lblZone5.Name = "lblZone5";
            this.lblZone5.Size = new System.Drawing.Size(44, 13);
            this.lblZone5.TabIndex = 38;
            this.lblZone5.Text = "Zone 5:";
            // 
            // lblZone19
            // 
            this.lblZone19.AutoSize = true;
            this.lblZone19.Location = new System.Drawing.Point(196, 331);
            this.lblZone19.Name = "lblZone19";
            this.lblZone19.Size = new System.Drawing.Size(50, 13);
            this.lblZone19.TabIndex = 38;
            this.lblZone19.Text = "Zone 19:";
            // 
            // lblZone9
            // 
            this.lblZone9.AutoSize = true;
            this.lblZone9.Location = new System.Drawing.Point(10, 331);
            this.lblZone9.Name = "lblZone9";
            this.lblZone9.Size = new System.Drawing.Size(44, 13);
            this.lblZone9.TabIndex = 38;
            this.lblZone9.Text = "Zone 9:";
            // 
            // lblZone24
            // 
            this.lblZone24.AutoSize = true;
            this.lblZone24.Location = new System.Drawing.Point(382, 187);
            this.lblZone24.Name = "lblZone24";
            this.lblZone24.Size = new System.Drawing.Size(50, 13);
            this.lblZone24.TabIndex = 38;
            this.lblZone24.Text = "Zone 24:";
            // 
            // lblZone14
            // 
            this.lblZone14.AutoSize = true;
            this.lblZone14.Location = new System.Drawing.Point(196, 151);
            this.lblZone14.Name = "lblZone14";
            this.lblZone14.Size = new System.Drawing.Size(50, 13);
            this.lblZone14.TabIndex = 38;
            this.lblZone14.Text = "Zone 14:";
            // 
            // lblZone4
            // 
            this.lblZone4.AutoSize = true;
            this.lblZone4.Location = new System.Drawing.Point(10, 151);
            this.lblZone4.Name = "lblZone4";
            this.lblZone4.Size = new System.Drawing.Size(44, 13);
            this.lblZone4.TabIndex = 38;
            this.lblZone4.Text = "Zone 4:";
            // 
            // lblZone18
            // 
            this.lblZone18.AutoSize = true;
            this.lblZone18.Location = new System.Drawing.Point(196, 295);
            this.lblZone18.Name = "lblZone18";
            this.lblZone18.Size = new System.Drawing.Size(50, 13);
            this.lblZone18.TabIndex = 38;
            this.lblZone18.Text = "Zone 18:";
            // 
            // lblZone8
            // 
            this.lblZone8.AutoSize = true;
            this.lblZone8.Location = new System.Drawing.Point(10, 295);
            this.lblZone8.Name = "lblZone8";
            this.lblZone8.Size = new System.Drawing.Size(44, 13);
            this.lblZone8.TabIndex = 38;
            this.lblZone8.Text = "Zone 8:";
            // 
            // lblZone23
            // 
            this.lblZone23.AutoSize = true;
            this.lblZone23.Location = new System.Drawing.Point(382, 115);
            this.lblZone23.Name = "lblZone23";
            this.lblZone23.Size = new System.Drawing.Size(50, 13);
            this.lblZone23.TabIndex = 38;
            this.lblZone23.Text = "Zone 23:";
            // 
            // lblZone13
            // 
            this.lblZone13.AutoSize = true;
            this.lblZone13.Location = new System.Drawing.Point(196, 115);
            this.lblZone13.Name = "lblZone13";
            this.lblZone13.Size = new System.Drawing.Size(50, 13);
            this.lblZone13.TabIndex = 38;
            this.lblZone13.Text = "Zone 13:";
            // 
            // lblZone3
            // 
            this.lblZone3.AutoSize = true;
            this.lblZone3.Location = new System.Drawing.Point(10, 115);
            this.lblZone3.Name = "lblZone3";
            this.lblZone3.Size = new System.Drawing.Size(44, 13);
            this.lblZone3.TabIndex = 38;
            this.lblZone3.Text = "Zone 3:";
            // 
            // lblZone17
            // 
            this.lblZone17.AutoSize = true;
            this.lblZone17.Location = new System.Drawing.Point(196, 259);
            this.lblZone17.Name = "lblZone17";
            this.lblZone17.Size = new System.Drawing.Size(50, 13);
            this.lblZone17.TabIndex = 38;
            this.lblZone17.Text = "Zone 17:";
            // 
            // lblZone7
            // 
            this.lblZone7.AutoSize = true;
            this.lblZone7.Location = new System.Drawing.Point(10, 259);
            this.lblZone7.Name = "lblZone7";
            this.lblZone7.Size = new System.Drawing.Size(44, 13);
            this.lblZone7.TabIndex = 38;
            this.lblZone7.Text = "Zone 7:";
            // 
            // lblZone22
            // 
            this.lblZone22.AutoSize = true;
            this.lblZone22.Location = new System.Drawing.Point(382, 79);
            this.lblZone22.Name = "lblZone22";
            this.lblZone22.Size = new System.Drawing.Size(50, 13);
            this.lblZone22.TabIndex = 38;
            this.lblZone22.Text = "Zone 22:";
            // 
            // lblZone12
            // 
            this.lblZone12.AutoSize = true;
            this.lblZone12.Location = new System.Drawing.Point(196, 79);
            this.lblZone12.Name = "lblZone12";
            this.lblZone12.Size = new System.Drawing.Size(50, 13);
            this.lblZone12.TabIndex = 38;
            this.lblZone12.Text = "Zone 12:";
            // 
            // lblZone2
            // 
            this.lblZone2.AutoSize = true;
            this.lblZone2.Location = new System.Drawing.Point(10, 79);
            this.lblZone2.Name = "lblZone2";
            this.lblZone2.Size = new System.Drawing.Size(44, 13);
            this.lblZone2.TabIndex = 38;
            this.lblZone2.Text = "Zone 2:";
            // 
            // lblZone16
            // 
            this.lblZone16.AutoSize = true;
            this.lblZone16.Location = new System.Drawing.Point(196, 223);
            this.lblZone16.Name = "lblZone16";
            this.lblZone16.Size = new System.Drawing.Size(50, 13);
            this.lblZone16.TabIndex = 38;
            this.lblZone16.Text = "Zone 16:";
            // 
            // lblZone6
            // 
            this.lblZone6.AutoSize = true;
            this.lblZone6.Location = new System.Drawing.Point(10, 223);
            this.lblZone6.Name = "lblZone6";
            this.lblZone6.Size = new System.Drawing.Size(44, 13);
            this.lblZone6.TabIndex = 38;
            this.lblZone6.Text = "Zone 6:";
            // 
            // lblZone21
            // 
            this.lblZone21.AutoSize = true;
            this.lblZone21.Location = new System.Drawing.Point(382, 43);
            this.lblZone21.Name = "lblZone21";
            this.lblZone21.Size = new System.Drawing.Size(50, 13);
            this.lblZone21.TabIndex = 38;
            this.lblZone21.Text = "Zone 21:";
            // 
            // lblZone11
            // 
            this.lblZone11.AutoSize = true;
            this.lblZone11.Location = new System.Drawing.Point(196, 43);
            this.lblZone11.Name = "lblZone11";
            this.lblZone11.Size = new System.Drawing.Size(50, 13);
            this.lblZone11.TabIndex = 38;
            this.lblZone11.Text = "Zone 11:";
            // 
            // lblZone1
            // 
            this.lblZone1.AutoSize = true;
            this.lblZone1.Location = new System.Drawing.Point(10, 43);
            this.lblZone1.Name = "lblZone1";
            this.lblZone1.Size = new System.Drawing.Size(44, 13);
            this.lblZone1.TabIndex = 38;
            this.lblZone1.Text = "Zone 1:";
            // 
            // pbOpen30
            // 
            this.pbOpen30.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen30.Location = new System.Drawing.Point(161, 218);
            this.pbOpen30.Name = "pbOpen30";
            this.pbOpen30.Size = new System.Drawing.Size(19, 25);
            this.pbOpen30.TabIndex = 35;
            this.pbOpen30.TabStop = false;
            // 
            // pbOpen25
            // 
            this.pbOpen25.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen25.Location = new System.Drawing.Point(161, 38);
            this.pbOpen25.Name = "pbOpen25";
            this.pbOpen25.Size = new System.Drawing.Size(19, 25);
            this.pbOpen25.TabIndex = 30;
            this.pbOpen25.TabStop = false;
            // 
            // pbBypass30
            // 
            this.pbBypass30.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass30.Location = new System.Drawing.Point(147, 218);
            this.pbBypass30.Name = "pbBypass30";
            this.pbBypass30.Size = new System.Drawing.Size(12, 25);
            this.pbBypass30.TabIndex = 34;
            this.pbBypass30.TabStop = false;
            // 
            // pbTamper30
            // 
            this.pbTamper30.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper30.Location = new System.Drawing.Point(133, 218);
            this.pbTamper30.Name = "pbTamper30";
            this.pbTamper30.Size = new System.Drawing.Size(12, 25);
            this.pbTamper30.TabIndex = 33;
            this.pbTamper30.TabStop = false;
            // 
            // pbBypass25
            // 
            this.pbBypass25.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass25.Location = new System.Drawing.Point(147, 38);
            this.pbBypass25.Name = "pbBypass25";
            this.pbBypass25.Size = new System.Drawing.Size(12, 25);
            this.pbBypass25.TabIndex = 29;
            this.pbBypass25.TabStop = false;
            // 
            // pbAIM30
            // 
            this.pbAIM30.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM30.Location = new System.Drawing.Point(106, 218);
            this.pbAIM30.Name = "pbAIM30";
            this.pbAIM30.Size = new System.Drawing.Size(25, 25);
            this.pbAIM30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM30.TabIndex = 32;
            this.pbAIM30.TabStop = false;
            // 
            // pbLowBat30
            // 
            this.pbLowBat30.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat30.Location = new System.Drawing.Point(92, 218);
            this.pbLowBat30.Name = "pbLowBat30";
            this.pbLowBat30.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat30.TabIndex = 31;
            this.pbLowBat30.TabStop = false;
            // 
            // pbTamper25
            // 
            this.pbTamper25.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper25.Location = new System.Drawing.Point(133, 38);
            this.pbTamper25.Name = "pbTamper25";
            this.pbTamper25.Size = new System.Drawing.Size(12, 25);
            this.pbTamper25.TabIndex = 28;
            this.pbTamper25.TabStop = false;
            // 
            // pbRSSI30
            // 
            this.pbRSSI30.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI30.Location = new System.Drawing.Point(60, 218);
            this.pbRSSI30.Name = "pbRSSI30";
            this.pbRSSI30.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI30.TabIndex = 30;
            this.pbRSSI30.TabStop = false;
            // 
            // pbAIM25
            // 
            this.pbAIM25.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM25.Location = new System.Drawing.Point(106, 38);
            this.pbAIM25.Name = "pbAIM25";
            this.pbAIM25.Size = new System.Drawing.Size(25, 25);
            this.pbAIM25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM25.TabIndex = 27;
            this.pbAIM25.TabStop = false;
            // 
            // pbLowBat25
            // 
            this.pbLowBat25.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat25.Location = new System.Drawing.Point(92, 38);
            this.pbLowBat25.Name = "pbLowBat25";
            this.pbLowBat25.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat25.TabIndex = 26;
            this.pbLowBat25.TabStop = false;
            // 
            // pbRSSI25
            // 
            this.pbRSSI25.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI25.Location = new System.Drawing.Point(60, 38);
            this.pbRSSI25.Name = "pbRSSI25";
            this.pbRSSI25.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI25.TabIndex = 25;
            this.pbRSSI25.TabStop = false;
            // 
            // pbOpen29
            // 
            this.pbOpen29.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen29.Location = new System.Drawing.Point(161, 182);
            this.pbOpen29.Name = "pbOpen29";
            this.pbOpen29.Size = new System.Drawing.Size(19, 25);
            this.pbOpen29.TabIndex = 34;
            this.pbOpen29.TabStop = false;
            // 
            // pbBypass29
            // 
            this.pbBypass29.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass29.Location = new System.Drawing.Point(147, 182);
            this.pbBypass29.Name = "pbBypass29";
            this.pbBypass29.Size = new System.Drawing.Size(12, 25);
            this.pbBypass29.TabIndex = 33;
            this.pbBypass29.TabStop = false;
            // 
            // pbTamper29
            // 
            this.pbTamper29.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper29.Location = new System.Drawing.Point(133, 182);
            this.pbTamper29.Name = "pbTamper29";
            this.pbTamper29.Size = new System.Drawing.Size(12, 25);
            this.pbTamper29.TabIndex = 32;
            this.pbTamper29.TabStop = false;
            // 
            // pbAIM29
            // 
            this.pbAIM29.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM29.Location = new System.Drawing.Point(106, 182);
            this.pbAIM29.Name = "pbAIM29";
            this.pbAIM29.Size = new System.Drawing.Size(25, 25);
            this.pbAIM29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM29.TabIndex = 31;
            this.pbAIM29.TabStop = false;
            // 
            // pbLowBat29
            // 
            this.pbLowBat29.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat29.Location = new System.Drawing.Point(92, 182);
            this.pbLowBat29.Name = "pbLowBat29";
            this.pbLowBat29.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat29.TabIndex = 30;
            this.pbLowBat29.TabStop = false;
            // 
            // pbRSSI29
            // 
            this.pbRSSI29.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI29.Location = new System.Drawing.Point(60, 182);
            this.pbRSSI29.Name = "pbRSSI29";
            this.pbRSSI29.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI29.TabIndex = 29;
            this.pbRSSI29.TabStop = false;
            // 
            // pbOpen28
            // 
            this.pbOpen28.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen28.Location = new System.Drawing.Point(161, 146);
            this.pbOpen28.Name = "pbOpen28";
            this.pbOpen28.Size = new System.Drawing.Size(19, 25);
            this.pbOpen28.TabIndex = 33;
            this.pbOpen28.TabStop = false;
            // 
            // pbBypass28
            // 
            this.pbBypass28.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass28.Location = new System.Drawing.Point(147, 146);
            this.pbBypass28.Name = "pbBypass28";
            this.pbBypass28.Size = new System.Drawing.Size(12, 25);
            this.pbBypass28.TabIndex = 32;
            this.pbBypass28.TabStop = false;
            // 
            // pbTamper28
            // 
            this.pbTamper28.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper28.Location = new System.Drawing.Point(133, 146);
            this.pbTamper28.Name = "pbTamper28";
            this.pbTamper28.Size = new System.Drawing.Size(12, 25);
            this.pbTamper28.TabIndex = 31;
            this.pbTamper28.TabStop = false;
            // 
            // pbAIM28
            // 
            this.pbAIM28.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM28.Location = new System.Drawing.Point(106, 146);
            this.pbAIM28.Name = "pbAIM28";
            this.pbAIM28.Size = new System.Drawing.Size(25, 25);
            this.pbAIM28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM28.TabIndex = 30;
            this.pbAIM28.TabStop = false;
            // 
            // pbLowBat28
            // 
            this.pbLowBat28.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat28.Location = new System.Drawing.Point(92, 146);
            this.pbLowBat28.Name = "pbLowBat28";
            this.pbLowBat28.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat28.TabIndex = 29;
            this.pbLowBat28.TabStop = false;
            // 
            // pbRSSI28
            // 
            this.pbRSSI28.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI28.Location = new System.Drawing.Point(60, 146);
            this.pbRSSI28.Name = "pbRSSI28";
            this.pbRSSI28.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI28.TabIndex = 28;
            this.pbRSSI28.TabStop = false;
            // 
            // pbOpen27
            // 
            this.pbOpen27.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen27.Location = new System.Drawing.Point(161, 110);
            this.pbOpen27.Name = "pbOpen27";
            this.pbOpen27.Size = new System.Drawing.Size(19, 25);
            this.pbOpen27.TabIndex = 32;
            this.pbOpen27.TabStop = false;
            // 
            // pbBypass27
            // 
            this.pbBypass27.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass27.Location = new System.Drawing.Point(147, 110);
            this.pbBypass27.Name = "pbBypass27";
            this.pbBypass27.Size = new System.Drawing.Size(12, 25);
            this.pbBypass27.TabIndex = 31;
            this.pbBypass27.TabStop = false;
            // 
            // pbTamper27
            // 
            this.pbTamper27.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper27.Location = new System.Drawing.Point(133, 110);
            this.pbTamper27.Name = "pbTamper27";
            this.pbTamper27.Size = new System.Drawing.Size(12, 25);
            this.pbTamper27.TabIndex = 30;
            this.pbTamper27.TabStop = false;
            // 
            // pbAIM27
            // 
            this.pbAIM27.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM27.Location = new System.Drawing.Point(106, 110);
            this.pbAIM27.Name = "pbAIM27";
            this.pbAIM27.Size = new System.Drawing.Size(25, 25);
            this.pbAIM27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM27.TabIndex = 29;
            this.pbAIM27.TabStop = false;
            // 
            // pbLowBat27
            // 
            this.pbLowBat27.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat27.Location = new System.Drawing.Point(92, 110);
            this.pbLowBat27.Name = "pbLowBat27";
            this.pbLowBat27.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat27.TabIndex = 28;
            this.pbLowBat27.TabStop = false;
            // 
            // pbRSSI27
            // 
            this.pbRSSI27.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI27.Location = new System.Drawing.Point(60, 110);
            this.pbRSSI27.Name = "pbRSSI27";
            this.pbRSSI27.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI27.TabIndex = 27;
            this.pbRSSI27.TabStop = false;
            // 
            // pbOpen26
            // 
            this.pbOpen26.Image = global::ProgrammingTool.Properties.Resources.Open_Disabled;
            this.pbOpen26.Location = new System.Drawing.Point(161, 74);
            this.pbOpen26.Name = "pbOpen26";
            this.pbOpen26.Size = new System.Drawing.Size(19, 25);
            this.pbOpen26.TabIndex = 31;
            this.pbOpen26.TabStop = false;
            // 
            // lblZone30
            // 
            this.lblZone30.AutoSize = true;
            this.lblZone30.Location = new System.Drawing.Point(6, 223);
            this.lblZone30.Name = "lblZone30";
            this.lblZone30.Size = new System.Drawing.Size(50, 13);
            this.lblZone30.TabIndex = 38;
            this.lblZone30.Text = "Zone 30:";
            // 
            // pbBypass26
            // 
            this.pbBypass26.Image = global::ProgrammingTool.Properties.Resources.Bypass_Off;
            this.pbBypass26.Location = new System.Drawing.Point(147, 74);
            this.pbBypass26.Name = "pbBypass26";
            this.pbBypass26.Size = new System.Drawing.Size(12, 25);
            this.pbBypass26.TabIndex = 30;
            this.pbBypass26.TabStop = false;
            // 
            // pbTamper26
            // 
            this.pbTamper26.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbTamper26.Location = new System.Drawing.Point(133, 74);
            this.pbTamper26.Name = "pbTamper26";
            this.pbTamper26.Size = new System.Drawing.Size(12, 25);
            this.pbTamper26.TabIndex = 29;
            this.pbTamper26.TabStop = false;
            // 
            // pbAIM26
            // 
            this.pbAIM26.Image = global::ProgrammingTool.Properties.Resources.Bell_Off;
            this.pbAIM26.Location = new System.Drawing.Point(106, 74);
            this.pbAIM26.Name = "pbAIM26";
            this.pbAIM26.Size = new System.Drawing.Size(25, 25);
            this.pbAIM26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAIM26.TabIndex = 28;
            this.pbAIM26.TabStop = false;
            // 
            // lblZone25
            // 
            this.lblZone25.AutoSize = true;
            this.lblZone25.Location = new System.Drawing.Point(6, 43);
            this.lblZone25.Name = "lblZone25";
            this.lblZone25.Size = new System.Drawing.Size(50, 13);
            this.lblZone25.TabIndex = 38;
            this.lblZone25.Text = "Zone 25:";
            // 
            // pbLowBat26
            // 
            this.pbLowBat26.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbLowBat26.Location = new System.Drawing.Point(92, 74);
            this.pbLowBat26.Name = "pbLowBat26";
            this.pbLowBat26.Size = new System.Drawing.Size(12, 25);
            this.pbLowBat26.TabIndex = 27;
            this.pbLowBat26.TabStop = false;
            // 
            // pbRSSI26
            // 
            this.pbRSSI26.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbRSSI26.Location = new System.Drawing.Point(60, 74);
            this.pbRSSI26.Name = "pbRSSI26";
            this.pbRSSI26.Size = new System.Drawing.Size(30, 25);
            this.pbRSSI26.TabIndex = 26;
            this.pbRSSI26.TabStop = false;
            // 
            // lblZone29
            // 
            this.lblZone29.AutoSize = true;
            this.lblZone29.Location = new System.Drawing.Point(6, 187);
            this.lblZone29.Name = "lblZone29";
            this.lblZone29.Size = new System.Drawing.Size(50, 13);
            this.lblZone29.TabIndex = 38;
            this.lblZone29.Text = "Zone 29:";
            // 
            // lblZone28
            // 
            this.lblZone28.AutoSize = true;
            this.lblZone28.Location = new System.Drawing.Point(6, 151);
            this.lblZone28.Name = "lblZone28";
            this.lblZone28.Size = new System.Drawing.Size(50, 13);
            this.lblZone28.TabIndex = 38;
            this.lblZone28.Text = "Zone 28:";
            // 
            // lblZone27
            // 
            this.lblZone27.AutoSize = true;
            this.lblZone27.Location = new System.Drawing.Point(6, 115);
            this.lblZone27.Name = "lblZone27";
            this.lblZone27.Size = new System.Drawing.Size(50, 13);
            this.lblZone27.TabIndex = 38;
            this.lblZone27.Text = "Zone 27:";
            // 
            // lblZone26
            // 
            this.lblZone26.AutoSize = true;
            this.lblZone26.Location = new System.Drawing.Point(6, 79);
            this.lblZone26.Name = "lblZone26";
            this.lblZone26.Size = new System.Drawing.Size(50, 13);
            this.lblZone26.TabIndex = 38;
            this.lblZone26.Text = "Zone 26:";
            // 
            // gbSystem
            // 
            this.gbSystem.Controls.Add(this.gbSystemCommunication);
            this.gbSystem.Controls.Add(this.gbSystemStatus);
            this.gbSystem.Location = new System.Drawing.Point(23, 12);
            this.gbSystem.Name = "gbSystem";
            this.gbSystem.Size = new System.Drawing.Size(755, 120);
            this.gbSystem.TabIndex = 32;
            this.gbSystem.TabStop = false;
            this.gbSystem.Text = "System";
            // 
            // gbSystemCommunication
            // 
            this.gbSystemCommunication.Controls.Add(this.lblSystemRssi);
            this.gbSystemCommunication.Controls.Add(this.lblSystemSimMode);
            this.gbSystemCommunication.Controls.Add(this.pbSystemSimMode);
            this.gbSystemCommunication.Controls.Add(this.lblSystemSim2Status);
            this.gbSystemCommunication.Controls.Add(this.lblSystemSim1Status);
            this.gbSystemCommunication.Controls.Add(this.pbSystemSim2Status);
            this.gbSystemCommunication.Controls.Add(this.pbSystemActiveSim);
            this.gbSystemCommunication.Controls.Add(this.pbSystemGsmBar);
            this.gbSystemCommunication.Controls.Add(this.pbSystemSim1Status);
            this.gbSystemCommunication.Location = new System.Drawing.Point(13, 62);
            this.gbSystemCommunication.Name = "gbSystemCommunication";
            this.gbSystemCommunication.Size = new System.Drawing.Size(731, 48);
            this.gbSystemCommunication.TabIndex = 39;
            this.gbSystemCommunication.TabStop = false;
            this.gbSystemCommunication.Text = "[Communication]";
            // 
            // lblSystemRssi
            // 
            this.lblSystemRssi.AutoSize = true;
            this.lblSystemRssi.Location = new System.Drawing.Point(20, 22);
            this.lblSystemRssi.Name = "lblSystemRssi";
            this.lblSystemRssi.Size = new System.Drawing.Size(106, 13);
            this.lblSystemRssi.TabIndex = 38;
            this.lblSystemRssi.Text = "GSM reception level:";
            // 
            // lblSystemSimMode
            // 
            this.lblSystemSimMode.AutoSize = true;
            this.lblSystemSimMode.Location = new System.Drawing.Point(211, 22);
            this.lblSystemSimMode.Name = "lblSystemSimMode";
            this.lblSystemSimMode.Size = new System.Drawing.Size(65, 13);
            this.lblSystemSimMode.TabIndex = 38;
            this.lblSystemSimMode.Text = "[SIM Mode:]";
            this.lblSystemSimMode.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pbSystemSimMode
            // 
            this.pbSystemSimMode.Image = global::ProgrammingTool.Properties.Resources.sim_single;
            this.pbSystemSimMode.ImageLocation = "";
            this.pbSystemSimMode.Location = new System.Drawing.Point(305, 13);
            this.pbSystemSimMode.Name = "pbSystemSimMode";
            this.pbSystemSimMode.Size = new System.Drawing.Size(25, 25);
            this.pbSystemSimMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSystemSimMode.TabIndex = 37;
            this.pbSystemSimMode.TabStop = false;
            this.pbSystemSimMode.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblSystemSim2Status
            // 
            this.lblSystemSim2Status.AutoSize = true;
            this.lblSystemSim2Status.Location = new System.Drawing.Point(542, 22);
            this.lblSystemSim2Status.Name = "lblSystemSim2Status";
            this.lblSystemSim2Status.Size = new System.Drawing.Size(77, 13);
            this.lblSystemSim2Status.TabIndex = 38;
            this.lblSystemSim2Status.Text = "[SIM 2 Status:]";
            this.lblSystemSim2Status.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // lblSystemSim1Status
            // 
            this.lblSystemSim1Status.AutoSize = true;
            this.lblSystemSim1Status.Location = new System.Drawing.Point(377, 22);
            this.lblSystemSim1Status.Name = "lblSystemSim1Status";
            this.lblSystemSim1Status.Size = new System.Drawing.Size(77, 13);
            this.lblSystemSim1Status.TabIndex = 38;
            this.lblSystemSim1Status.Text = "[SIM 1 Status:]";
            this.lblSystemSim1Status.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pbSystemSim2Status
            // 
            this.pbSystemSim2Status.Image = global::ProgrammingTool.Properties.Resources.sim_OK;
            this.pbSystemSim2Status.Location = new System.Drawing.Point(638, 13);
            this.pbSystemSim2Status.Name = "pbSystemSim2Status";
            this.pbSystemSim2Status.Size = new System.Drawing.Size(20, 25);
            this.pbSystemSim2Status.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSystemSim2Status.TabIndex = 2;
            this.pbSystemSim2Status.TabStop = false;
            this.pbSystemSim2Status.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // pbSystemActiveSim
            // 
            this.pbSystemActiveSim.Image = global::ProgrammingTool.Properties.Resources.sim1;
            this.pbSystemActiveSim.Location = new System.Drawing.Point(137, 13);
            this.pbSystemActiveSim.Name = "pbSystemActiveSim";
            this.pbSystemActiveSim.Size = new System.Drawing.Size(20, 25);
            this.pbSystemActiveSim.TabIndex = 1;
            this.pbSystemActiveSim.TabStop = false;
            // 
            // pbSystemGsmBar
            // 
            this.pbSystemGsmBar.Image = global::ProgrammingTool.Properties.Resources.RSSI_Loss;
            this.pbSystemGsmBar.Location = new System.Drawing.Point(162, 13);
            this.pbSystemGsmBar.Name = "pbSystemGsmBar";
            this.pbSystemGsmBar.Size = new System.Drawing.Size(23, 25);
            this.pbSystemGsmBar.TabIndex = 1;
            this.pbSystemGsmBar.TabStop = false;
            // 
            // pbSystemSim1Status
            // 
            this.pbSystemSim1Status.Image = global::ProgrammingTool.Properties.Resources.sim_OK;
            this.pbSystemSim1Status.Location = new System.Drawing.Point(473, 13);
            this.pbSystemSim1Status.Name = "pbSystemSim1Status";
            this.pbSystemSim1Status.Size = new System.Drawing.Size(20, 25);
            this.pbSystemSim1Status.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSystemSim1Status.TabIndex = 2;
            this.pbSystemSim1Status.TabStop = false;
            this.pbSystemSim1Status.VisibleForVersions = new VersionPlugIn.SysVerForControlsVisibility[] {
        VersionPlugIn.SysVerForControlsVisibility.v020900,
        VersionPlugIn.SysVerForControlsVisibility.v020907};
            // 
            // gbSystemStatus
            // 
            this.gbSystemStatus.Controls.Add(this.lblSystemBattery);
            this.gbSystemStatus.Controls.Add(this.lblSystemTamper);
            this.gbSystemStatus.Controls.Add(this.pbSystemTamper);
            this.gbSystemStatus.Controls.Add(this.lblSystemAcLoss);
            this.gbSystemStatus.Controls.Add(this.pbSystemLowBat);
            this.gbSystemStatus.Controls.Add(this.pbSystemAcLoss);
            this.gbSystemStatus.Location = new System.Drawing.Point(13, 12);
            this.gbSystemStatus.Name = "gbSystemStatus";
            this.gbSystemStatus.Size = new System.Drawing.Size(731, 48);
            this.gbSystemStatus.TabIndex = 39;
            this.gbSystemStatus.TabStop = false;
            this.gbSystemStatus.Text = "[System]";
            // 
            // lblSystemBattery
            // 
            this.lblSystemBattery.AutoSize = true;
            this.lblSystemBattery.Location = new System.Drawing.Point(20, 22);
            this.lblSystemBattery.Name = "lblSystemBattery";
            this.lblSystemBattery.Size = new System.Drawing.Size(77, 13);
            this.lblSystemBattery.TabIndex = 38;
            this.lblSystemBattery.Text = "Battery status: ";
            // 
            // lblSystemTamper
            // 
            this.lblSystemTamper.AutoSize = true;
            this.lblSystemTamper.Location = new System.Drawing.Point(211, 22);
            this.lblSystemTamper.Name = "lblSystemTamper";
            this.lblSystemTamper.Size = new System.Drawing.Size(79, 13);
            this.lblSystemTamper.TabIndex = 38;
            this.lblSystemTamper.Text = "Panel Tamper: ";
            // 
            // pbSystemTamper
            // 
            this.pbSystemTamper.Image = global::ProgrammingTool.Properties.Resources.Tamper_Off;
            this.pbSystemTamper.Location = new System.Drawing.Point(311, 13);
            this.pbSystemTamper.Name = "pbSystemTamper";
            this.pbSystemTamper.Size = new System.Drawing.Size(12, 25);
            this.pbSystemTamper.TabIndex = 37;
            this.pbSystemTamper.TabStop = false;
            // 
            // lblSystemAcLoss
            // 
            this.lblSystemAcLoss.AutoSize = true;
            this.lblSystemAcLoss.Location = new System.Drawing.Point(377, 22);
            this.lblSystemAcLoss.Name = "lblSystemAcLoss";
            this.lblSystemAcLoss.Size = new System.Drawing.Size(73, 13);
            this.lblSystemAcLoss.TabIndex = 38;
            this.lblSystemAcLoss.Text = "Power supply:";
            // 
            // pbSystemLowBat
            // 
            this.pbSystemLowBat.Image = global::ProgrammingTool.Properties.Resources.BatteryLow_Disabled;
            this.pbSystemLowBat.Location = new System.Drawing.Point(152, 13);
            this.pbSystemLowBat.Name = "pbSystemLowBat";
            this.pbSystemLowBat.Size = new System.Drawing.Size(12, 25);
            this.pbSystemLowBat.TabIndex = 33;
            this.pbSystemLowBat.TabStop = false;
            // 
            // pbSystemAcLoss
            // 
            this.pbSystemAcLoss.Image = global::ProgrammingTool.Properties.Resources.AcLoss_Off;
            this.pbSystemAcLoss.Location = new System.Drawing.Point(477, 13);
            this.pbSystemAcLoss.Name = "pbSystemAcLoss";
            this.pbSystemAcLoss.Size = new System.Drawing.Size(12, 25);
            this.pbSystemAcLoss.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSystemAcLoss.TabIndex = 2;
            this.pbSystemAcLoss.TabStop = false;
            // 
            // gbVideoZones
            // 
            this.gbVideoZones.Controls.Add(this.lblZone25);
            this.gbVideoZones.Controls.Add(this.lblZone26);
            this.gbVideoZones.Controls.Add(this.lblZone27);
            this.gbVideoZones.Controls.Add(this.lblZone28);
            this.gbVideoZones.Controls.Add(this.lblZone29);
            this.gbVideoZones.Controls.Add(this.pbRSSI26);
            this.gbVideoZones.Controls.Add(this.pbLowBat26);
            this.gbVideoZones.Controls.Add(this.pbAIM26);
            this.gbVideoZones.Controls.Add(this.pbTamper26);
            this.gbVideoZones.Controls.Add(this.pbBypass26);
            this.gbVideoZones.Controls.Add(this.lblZone30);
            this.gbVideoZones.Controls.Add(this.pbOpen26);
            this.gbVideoZones.Controls.Add(this.pbRSSI27);
            this.gbVideoZones.Controls.Add(this.pbLowBat27);
            this.gbVideoZones.Controls.Add(this.pbAIM27);
            this.gbVideoZones.Controls.Add(this.pbTamper27);
            this.gbVideoZones.Controls.Add(this.pbBypass27);
            this.gbVideoZones.Controls.Add(this.pbOpen27);
            this.gbVideoZones.Controls.Add(this.pbRSSI28);
            this.gbVideoZones.Controls.Add(this.pbLowBat28);
            this.gbVideoZones.Controls.Add(this.pbAIM28);
            this.gbVideoZones.Controls.Add(this.pbTamper28);
            this.gbVideoZones.Controls.Add(this.pbOpen30);
            this.gbVideoZones.Controls.Add(this.pbBypass28);
            this.gbVideoZones.Controls.Add(this.pbOpen28);
            this.gbVideoZones.Controls.Add(this.pbRSSI29);
            this.gbVideoZones.Controls.Add(this.pbLowBat29);
            this.gbVideoZones.Controls.Add(this.pbAIM29);
            this.gbVideoZones.Controls.Add(this.pbTamper29);
            this.gbVideoZones.Controls.Add(this.pbOpen25);
            this.gbVideoZones.Controls.Add(this.pbBypass29);
            this.gbVideoZones.Controls.Add(this.pbOpen29);
            this.gbVideoZones.Controls.Add(this.pbRSSI25);
            this.gbVideoZones.Controls.Add(this.pbLowBat25);
            this.gbVideoZones.Controls.Add(this.pbBypass30);
            this.gbVideoZones.Controls.Add(this.pbAIM25);
            this.gbVideoZones.Controls.Add(this.pbRSSI30);
            this.gbVideoZones.Controls.Add(this.pbTamper25);
            this.gbVideoZones.Controls.Add(this.pbTamper30);
            this.gbVideoZones.Controls.Add(this.pbLowBat30);
            this.gbVideoZones.Controls.Add(this.pbAIM30);
            this.gbVideoZones.Controls.Add(this.pbBypass25);
            this.gbVideoZones.Location = new System.Drawing.Point(590, 138);
            this.gbVideoZones.Name = "gbVideoZones";
            this.gbVideoZones.Size = new System.Drawing.Size(188, 419);
            this.gbVideoZones.TabIndex = 39;
            this.gbVideoZones.TabStop = false;
            this.gbVideoZones.Text = "Video Zones";
            // 
            // frmStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(832, 618);
            this.Controls.Add(this.gbVideoZones);
            this.Controls.Add(this.gbSystem);
            this.Controls.Add(this.gbZones);
            this.Name = "frmStatus";
            this.gbZones.ResumeLayout(false);
            this.gbZones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBypass26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTamper26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAIM26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLowBat26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRSSI26)).EndInit();
            this.gbSystem.ResumeLayout(false);
            this.gbSystemCommunication.ResumeLayout(false);
            this.gbSystemCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemSimMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemSim2Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemActiveSim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemGsmBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemSim1Status)).EndInit();
            this.gbSystemStatus.ResumeLayout(false);
            this.gbSystemStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemLowBat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemAcLoss)).EndInit();
            this.gbVideoZones.ResumeLayout(false);
            this.gbVideoZones.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
