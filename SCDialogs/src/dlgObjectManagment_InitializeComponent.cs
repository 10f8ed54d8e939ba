/*
 * Creates the dialog's controls, sets their layout, tooltips and event handlers, then continues
 * setup in six further initialization methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HPControls;

namespace SCDialogs
{
    // Dialog zur Verwaltung der Objekte im aktiven Profil
    public partial class dlgObjectManagment : Form
    {
        /// <summary>
        /// Layout is suspended before controls are configured, so property changes do not trigger
        /// repeated relayouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.buttonClose = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.comboBoxProfiles = new ComboBox();
            this.treeViewObjects = new TreeView();
            this.contextMenuStriptreeviewObjects = new ContextMenuStrip(this.components);
            this.neuToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.duplizierenToolStripMenuItem = new ToolStripMenuItem();
            this.kopierenToolStripMenuItem = new ToolStripMenuItem();
            this.einfügenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.filterToolStripMenuItem = new ToolStripMenuItem();
            this.flächenhafteObjekteToolStripMenuItem = new ToolStripMenuItem();
            this.lineareObjekteAnzeigenToolStripMenuItem = new ToolStripMenuItem();
            this.punktförmigeObjekteAnzeigenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.zeichnenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.topologieinformationEntfernenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.objektLöschenToolStripMenuItem = new ToolStripMenuItem();
            this.gruppeLöschenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.objekteExportierenToolStripMenuItem = new ToolStripMenuItem();
            this.objekteImportierenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.objektlisteToolStripMenuItem = new ToolStripMenuItem();
            this.druckenToolStripMenuItem = new ToolStripMenuItem();
            this.nachExcelExportierenToolStripMenuItem = new ToolStripMenuItem();
            this.nachOpenOfficeExportierenToolStripMenuItem = new ToolStripMenuItem();
            this.prüfenToolStripMenuItem = new ToolStripMenuItem();
            this.buttonChangeCode = new Button();
            this.buttonSave = new Button();
            this.checkBoxSymbol = new CheckBox();
            this.checkBoxIsland = new CheckBox();
            this.checkBoxOverlay = new CheckBox();
            this.comboBoxSymbolAngle = new ComboBox();
            this.comboBoxHatchAngle = new ComboBox();
            this.listViewHatchHatches = new ListView();
            this.listViewHatchFiles = new ListView();
            this.comboBoxHatchGradientTransparency = new ComboBox();
            this.radioButtonInversCurved = new RadioButton();
            this.radioButtonCurved = new RadioButton();
            this.radioButtonInversHalfSpherical = new RadioButton();
            this.radioButtonHalfSpherical = new RadioButton();
            this.radioButtonInversSpherical = new RadioButton();
            this.radioButtonInversZylindric = new RadioButton();
            this.radioButtonSpherical = new RadioButton();
            this.radioButtonHatchGradientZylindric = new RadioButton();
            this.radioButtonHatchGradientLinear = new RadioButton();
            this.comboBoxHatchGradientAngle = new ComboBox();
            this.checkBoxCommand = new CheckBox();
            this.checkBoxCONeutral = new CheckBox();
            this.checkBoxBWNeutral = new CheckBox();
            this.checkBoxFixedSize = new CheckBox();
            this.checkBoxLinefixedSize = new CheckBox();
            this.buttonDraw = new Button();
            this.buttonDelete = new Button();
            this.buttonNew = new Button();
            this.buttonInsert = new Button();
            this.buttonCopy = new Button();
            this.buttonDuplicate = new Button();
            this.buttonXPlan = new Button();
            this.comboBoxStepHatchAngle = new ComboBox();
            this.comboBoxXPlanPlanart = new ComboBox();
            this.hpTextboxCommand = new HPTextbox();
            this.hpTextboxSymbolBlock = new HPTextbox();
            this.hpTextboxHatchGradientColor2 = new HPTextbox();
            this.hpTextboxHatchGradientColor1 = new HPTextbox();
            this.hpTextboxTypus = new HPTextbox();
            this.hpTextboxHatchColorRGB = new HPTextbox();
            this.hpTextboxHatchColor = new HPTextbox();
            this.hpTextboxLayerNeutralColorRGB = new HPTextbox();
            this.hpTextboxLayerNeutralColor = new HPTextbox();
            this.hpTextboxLayerCOColorRGB = new HPTextbox();
            this.hpTextboxLayerCOColor = new HPTextbox();
            this.hpTextboxLayerBWColorRGB = new HPTextbox();
            this.hpTextboxLayerBWColor = new HPTextbox();
            this.hpTextboxLayerAreaborderColorRGB = new HPTextbox();
            this.hpTextboxLayerAreaborderColor = new HPTextbox();
            this.radioButtonPoint = new RadioButton();
            this.radioButtonLine = new RadioButton();
            this.radioButtonArea = new RadioButton();
            this.buttonParkingTreeBlock = new Button();
            this.buttonParkingBlock = new Button();
            this.buttonLineEndblockIsStartBlock = new Button();
            this.buttonLineSearchEndblock = new Button();
            this.buttonLineSearchStartBlock = new Button();
            this.buttonSymbolBlockSearch = new Button();
            this.buttonHatchRGBColor = new Button();
            this.buttonHatchCADColorValue = new Button();
            this.buttonHatchGradientColor2 = new Button();
            this.buttonHatchGradientColor1 = new Button();
            this.buttonSignatureCopyBlocknameCO = new Button();
            this.buttonSignatureEdgeBlockCO = new Button();
            this.buttonSignature100CO = new Button();
            this.buttonSignatureBlockCO = new Button();
            this.buttonSignatureCopyBlocknameBW = new Button();
            this.buttonSignatureEdgeBlockBW = new Button();
            this.buttonSignature100BW = new Button();
            this.buttonSignatureBlockBW = new Button();
            this.buttonBroadWideLinetypeCO = new Button();
            this.buttonBroadWideBlockCO = new Button();
            this.buttonBroadWideLinetypeBW = new Button();
            this.buttonBroadWideBlockBW = new Button();
            this.buttonLayerNeutralLinetype = new Button();
            this.buttonLayerNeutralRGB = new Button();
            this.buttonLayerNeutralColor = new Button();
            this.buttonLayerCOLinetype = new Button();
            this.buttonLayerCORGB = new Button();
            this.buttonCOColor = new Button();
            this.buttonLayerBWLinetype = new Button();
            this.buttonBWRGB = new Button();
            this.buttonBWColor = new Button();
            this.buttonLayerAreaborderLinetype = new Button();
            this.buttonLayerAreaColorRGB = new Button();
            this.buttonLayerAreaborderColor = new Button();
            this.buttonLegendBlockSearch = new Button();
            this.buttonXPlanV4Remove = new Button();
            this.buttonXPlanV4Search = new Button();
            this.buttonXPlanV3Remove = new Button();
            this.buttonXPlanV3Search = new Button();
            this.buttonSearchTypus = new Button();
            this.buttonSearchCode = new Button();
            this.buttonNext = new Button();
            this.buttonPrevious = new Button();
            this.buttonCopyXPlanDefinition = new Button();
            this.buttonVisualization = new Button();
            this.labelCodeNr = new Label();
            this.labelTypus = new Label();
            this.tabControlObjects = new TabControl();
            this.tabPageTopology = new TabPage();
            this.groupBoxTopology = new GroupBox();
            this.labelCommand = new Label();
            this.labelPointInfo = new Label();
            this.labelLineInfo = new Label();
            this.labelAreaInfo = new Label();
            this.labelPoint = new Label();
            this.labelLine = new Label();
            this.labelArea = new Label();
            this.tabPageArea = new TabPage();
            this.groupBoxCO = new GroupBox();
            this.radioButtonCONone = new RadioButton();
            this.groupBoxAreaSeparatorCO = new GroupBox();
            this.pictureBoxCOPreview = new PictureBox();
            this.radioButtonCORA = new RadioButton();
            this.radioButtonCOFL = new RadioButton();
            this.radioButtonCOPS = new RadioButton();
            this.radioButtonCOUS = new RadioButton();
            this.radioButtonCOBS = new RadioButton();
            this.radioButtonCOSO = new RadioButton();
            this.radioButtonCOPO = new RadioButton();
            this.radioButtonCORS = new RadioButton();
            this.radioButtonCOHF = new RadioButton();
            this.radioButtonCOHA = new RadioButton();
            this.radioButtonCOUM = new RadioButton();
            this.buttonLineType = new Button();
            this.groupBoxBW = new GroupBox();
            this.radioButtonBWNone = new RadioButton();
            this.groupBoxBWLine = new GroupBox();
            this.pictureBoxBWPreview = new PictureBox();
            this.radioButtonBWRA = new RadioButton();
            this.radioButtonBWFL = new RadioButton();
            this.radioButtonBWPS = new RadioButton();
            this.radioButtonBWUS = new RadioButton();
            this.radioButtonBWBS = new RadioButton();
            this.radioButtonBWSO = new RadioButton();
            this.radioButtonBWPO = new RadioButton();
            this.radioButtonBWRS = new RadioButton();
            this.radioButtonBWHF = new RadioButton();
            this.radioButtonBWHA = new RadioButton();
            this.radioButtonBWUM = new RadioButton();
            this.tabPageLine = new TabPage();
            this.groupBoxParkingTreeBlock = new GroupBox();
            this.hpdwgPreviewTreeBlock = new HPDWGPreview();
            this.hpTextboxParkingTreeBlock = new HPTextbox();
            this.labelTreeBlockName = new Label();
            this.groupBoxPolyline3 = new GroupBox();
            this.radioButtonP3Left = new RadioButton();
            this.radioButtonP3Right = new RadioButton();
            this.hpTextboxP3Versatz = new HPTextbox();
            this.labelP3Versatz = new Label();
            this.buttonP3LTyp = new Button();
            this.hpTextboxP3Breit = new HPTextbox();
            this.labelP3Breit = new Label();
            this.groupBoxPolyline2 = new GroupBox();
            this.radioButtonP2Left = new RadioButton();
            this.radioButtonP2Right = new RadioButton();
            this.hpTextboxP2Versatz = new HPTextbox();
            this.labelP2Versatz = new Label();
            this.buttonP2LTyp = new Button();
            this.hpTextboxP2Breit = new HPTextbox();
            this.labelP2Breite = new Label();
            this.groupBoxParkingVariants = new GroupBox();
            this.radioButtonParkingFixedSize = new RadioButton();
            this.radioButtonParkingOptimalSize = new RadioButton();
            this.groupBoxParking = new GroupBox();
            this.hpdwgPreviewParkingBlock = new HPDWGPreview();
            this.hpTextboxOptimumSize = new HPTextbox();
            this.hpTextboxMaxSize = new HPTextbox();
            this.hpTextboxMinSize = new HPTextbox();
            this.labelOptimumSize = new Label();
            this.labelMaxSize = new Label();
            this.labelMinSize = new Label();
            this.hpTextboxParkingBlock = new HPTextbox();
            this.labelParkingBlock = new Label();
            this.groupBoxPolyline = new GroupBox();
            this.buttonP1LTyp = new Button();
            this.hpTextboxP1Breit = new HPTextbox();
            this.labelP1Breite = new Label();
            this.groupBoxLines = new GroupBox();
            this.pictureBoxLinePreview = new PictureBox();
            this.radioButtonLineMARK10 = new RadioButton();
            this.radioButtonLineMARK12 = new RadioButton();
            this.radioButtonLineMARK11 = new RadioButton();
            this.radioButtonLineMARKI6 = new RadioButton();
            this.radioButtonLineMARKI3 = new RadioButton();
            this.radioButtonLineMARKI9 = new RadioButton();
            this.radioButtonLineMARKI2 = new RadioButton();
            this.radioButtonLineMARKI = new RadioButton();
            this.groupBoxAEBlock = new GroupBox();
            this.hpTextboxStartBlock = new HPTextbox();
            this.labelStartBlock = new Label();
            this.hpTextboxEndBlock = new HPTextbox();
            this.labelEndBlock = new Label();
            this.tabPageSymbol = new TabPage();
            this.groupBoxSymbolScale = new GroupBox();
            this.radioButtonSymbolSignothek = new RadioButton();
            this.radioButtonSymbolScreen = new RadioButton();
            this.radioButtonSymbolScale = new RadioButton();
            this.hpTextboxSymbolY = new HPTextbox();
            this.labelSymbolY = new Label();
            this.hpTextboxSymbolX = new HPTextbox();
            this.labelSymbolX = new Label();
            this.radioButtonSymbolNumeric = new RadioButton();
            this.groupBoxSymbolAngle = new GroupBox();
            this.labelSymbolAngle = new Label();
            this.checkBoxSymbolAngleScreen = new CheckBox();
            this.groupBoxSymbolOptions = new GroupBox();
            this.checkBoxSymbolAddText = new CheckBox();
            this.checkBoxSymbolInsertWithout = new CheckBox();
            this.labelSymbolName = new Label();
            this.hpdwgPreviewSymbol = new HPDWGPreview();
            this.tabPageHatch = new TabPage();
            this.groupBoxHatch = new GroupBox();
            this.comboBoxHatchTransparency = new ComboBox();
            this.labelHatchTransparency = new Label();
            this.labelHatchColorRGB = new Label();
            this.labelHatchColor = new Label();
            this.labelHatchFactor = new Label();
            this.labelHatchName = new Label();
            this.labelHatchAngle = new Label();
            this.hpTextboxHatchFactor = new HPTextbox();
            this.hpTextboxHatchHPNAME = new HPTextbox();
            this.groupBoxStepHatch = new GroupBox();
            this.labelStepHatchEndFactor = new Label();
            this.hpTextboxStepHatchEndFactor = new HPTextbox();
            this.comboBoxStepHatchTransparency = new ComboBox();
            this.labelStepHatchTransparency = new Label();
            this.labelStepHatchStartFactor = new Label();
            this.hpTextboxStepHatchStartFactor = new HPTextbox();
            this.labelStepHatchWidth = new Label();
            this.hpTextboxStepHatchWidth = new HPTextbox();
            this.label1 = new Label();
            this.hpTextboxStepHatchIntervals = new HPTextbox();
            this.labelStepHatchAngle = new Label();
            this.labelStepHatchName = new Label();
            this.hpTextboxStepHatchName = new HPTextbox();
            this.groupBoxHatchGradient = new GroupBox();
            this.labelHatchGradientTransparency = new Label();
            this.checkBoxHatchGradientCentered = new CheckBox();
            this.labelHatchGradientColor1 = new Label();
            this.labelHatchGradientType = new Label();
            this.labelHatchGradientAngle = new Label();
            this.groupBoxHatchSource = new GroupBox();
            this.groupBoxHatchVersion = new GroupBox();
            this.radioButtonGradientCO = new RadioButton();
            this.radioButtonGradientBW = new RadioButton();
            this.radioButtonHatchCO = new RadioButton();
            this.radioButtonHatchBW = new RadioButton();
            this.groupBoxHatchIsland = new GroupBox();
            this.radioButtonHatchNormal = new RadioButton();
            this.radioButtonHatchOuter = new RadioButton();
            this.radioButtonHatchIgnore = new RadioButton();
            this.pictureBoxHatchPreview = new PictureBox();
            this.tabPageSignature = new TabPage();
            this.groupBoxSignatureCO = new GroupBox();
            this.checkBoxSignatureRotateCO = new CheckBox();
            this.hpTextboxSignatureEdgeBlockCO = new HPTextbox();
            this.labelSignatureEdgeBlockCO = new Label();
            this.radioButtonSignatureWithoutEdgeCO = new RadioButton();
            this.radioButtonSignatureWithEdgeCO = new RadioButton();
            this.radioButtonSignatureClosedCO = new RadioButton();
            this.labelSignatureWithoutEdgeCO = new Label();
            this.labelSignatureWithEdgeCO = new Label();
            this.labelSignatureClosedCO = new Label();
            this.labelSignatureLookingCO = new Label();
            this.labelSignatureLookingLineCO = new Label();
            this.hpTextboxSignatureSizeCO = new HPTextbox();
            this.hpTextboxSignatureDistCO = new HPTextbox();
            this.hpTextboxSignatureMinCO = new HPTextbox();
            this.hpTextboxSignatureIdealCO = new HPTextbox();
            this.labelSignatureSizeBCO = new Label();
            this.labelSignatureDistBorderCO = new Label();
            this.labelSignatureMinDistCO = new Label();
            this.labelSignatureIdealCO = new Label();
            this.hpTextboxSignatureBlockCO = new HPTextbox();
            this.labelSignatureBlockCO = new Label();
            this.groupBoxSignatureBW = new GroupBox();
            this.checkBoxSignatureRotateBW = new CheckBox();
            this.hpTextboxSignatureEdgeBlockBW = new HPTextbox();
            this.labelSignatureEdgeBlockBW = new Label();
            this.radioButtonSignatureWithoutEdgeBW = new RadioButton();
            this.radioButtonSignatureWithEdgeBW = new RadioButton();
            this.radioButtonSignatureClosedBW = new RadioButton();
            this.labelSignatureWithoutEdgeSW = new Label();
            this.labelSignatureWithEdgeSW = new Label();
            this.labelSignatureClosedSW = new Label();
            this.labelSignatureLookingSW = new Label();
            this.labelSignatureLookingLineSW = new Label();
            this.hpTextboxSignatureSizeBW = new HPTextbox();
            this.hpTextboxSignatureDistBW = new HPTextbox();
            this.hpTextboxSignatureMinBW = new HPTextbox();
            this.hpTextboxSignatureIdealBW = new HPTextbox();
            this.labelSignatureSizeBW = new Label();
            this.labelSignatureDistBorderBW = new Label();
            this.labelSignatureMinDistBW = new Label();
            this.labelSignatureIdealBW = new Label();
            this.hpTextboxSignatureBlockBW = new HPTextbox();
            this.labelSignatureBlockBW = new Label();
            this.tabPageBand = new TabPage();
            this.groupBoxBandCO = new GroupBox();
            this.groupBoxSplineCO = new GroupBox();
            this.hpTextboxAlternateSplineAngleCO = new HPTextbox();
            this.hpTextboxSplineAngleCO = new HPTextbox();
            this.labelAlternateSplineAngleCO = new Label();
            this.checkBoxSplineAlternateCO = new CheckBox();
            this.labelSplineAngleCO = new Label();
            this.labelSplineLengthCO = new Label();
            this.hpTextboxSplineLengthCO = new HPTextbox();
            this.checkBoxSplineCO = new CheckBox();
            this.buttonBandLineTypeCO = new Button();
            this.labelBandWidthCO = new Label();
            this.hpTextboxBandWidthCO = new HPTextbox();
            this.hpTextboxBandDistanceCO = new HPTextbox();
            this.labelBandDistanceCO = new Label();
            this.groupBoxBandBW = new GroupBox();
            this.groupBoxSplineBW = new GroupBox();
            this.hpTextboxAlternateSplineAngleBW = new HPTextbox();
            this.hpTextboxSplineAngleBW = new HPTextbox();
            this.labelAlternateSplineAngleBW = new Label();
            this.checkBoxSplineAlternateBW = new CheckBox();
            this.labelSplineAngleBW = new Label();
            this.labelSplineLengthBW = new Label();
            this.hpTextboxSplineLengthBW = new HPTextbox();
            this.checkBoxSplineBW = new CheckBox();
            this.buttonBandLineTypeBW = new Button();
            this.labelBandWidthBW = new Label();
            this.hpTextboxBandWidthBW = new HPTextbox();
            this.hpTextboxBandDistanceBW = new HPTextbox();
            this.labelBandDistanceBW = new Label();
            this.tabPageBroadNarrow = new TabPage();
            this.groupBoxBroadWideCO = new GroupBox();
            this.hpdwgPreviewBroadWideCO = new HPDWGPreview();
            this.labelBroadWideLinetypeCO = new Label();
            this.hpTextboxBroadWideLinetypeCO = new HPTextbox();
            this.hpTextboxBroadWideBlockCO = new HPTextbox();
            this.labelBroadWideBlockCO = new Label();
            this.groupBoxBroadWideBW = new GroupBox();
            this.hpdwgPreviewBroadWideBW = new HPDWGPreview();
            this.labelBroadWideLinetypeBW = new Label();
            this.hpTextboxBroadWideLinetypeBW = new HPTextbox();
            this.hpTextboxBroadWideBlockBW = new HPTextbox();
            this.labelBroadWideBlockBW = new Label();
            this.tabPageSignaturewithLine = new TabPage();
            this.groupBoxSignaturewithLineCO = new GroupBox();
            this.radioButtonSignatureWithLineInnerCO = new RadioButton();
            this.radioButtonSignatureWithLineOuterCO = new RadioButton();
            this.labelSignaturewithLineWidthCO = new Label();
            this.hpTextboxSignaturewithLineWidthCO = new HPTextbox();
            this.labelSignaturewithLineIdealCO = new Label();
            this.hpTextboxSignaturewithLineIdealCO = new HPTextbox();
            this.hpTextboxSignaturewithLineDistanceCO = new HPTextbox();
            this.labelSignaturewithLineDistanceCO = new Label();
            this.groupBoxSignaturewithLineBW = new GroupBox();
            this.radioButtonSignatureWithLineInnerBW = new RadioButton();
            this.radioButtonSignatureWithLineOuterBW = new RadioButton();
            this.labelSignaturewithLineWidthBW = new Label();
            this.hpTextboxSignaturewithLineWidthBW = new HPTextbox();
            this.labelSignaturewithLineIdealBW = new Label();
            this.hpTextboxSignaturewithLineIdealBW = new HPTextbox();
            this.hpTextboxSignaturewithLineDistanceBW = new HPTextbox();
            this.labelSignaturewithLineDistanceBW = new Label();
            this.tabPageLayer = new TabPage();
            this.groupBoxLayerNeutral = new GroupBox();
            this.checkBoxLayerNeutralPlot = new CheckBox();
            this.comboBoxLayerNeutralLinewidth = new ComboBox();
            this.comboBoxLayerNeutralTransparency = new ComboBox();
            this.labelLayerNeutralLinewidth = new Label();
            this.labelLayerNeutralLinetypefactor = new Label();
            this.hpTextboxLayerNeutralLinetypefactor = new HPTextbox();
            this.labelLayerNeutralLinetype = new Label();
            this.hpTextboxLayerNeutralLinetype = new HPTextbox();
            this.labelLayerNeutralTransparency = new Label();
            this.labelLayerNeutralColor = new Label();
            this.hpTextboxLayerNeutralName = new HPTextbox();
            this.labelLayerNeutralName = new Label();
            this.groupBoxLayerCO = new GroupBox();
            this.checkBoxLayerCOPlot = new CheckBox();
            this.comboBoxLayerCOLinewidth = new ComboBox();
            this.comboBoxLayerCOTransparency = new ComboBox();
            this.labelLayerCOLinewidth = new Label();
            this.labelLayerCOLinetypefactor = new Label();
            this.hpTextboxLayerCOLinetypefactor = new HPTextbox();
            this.labelLayerCOLinetype = new Label();
            this.hpTextboxLayerCOLinetype = new HPTextbox();
            this.labelLayerCOTransparency = new Label();
            this.labelLayerCOColor = new Label();
            this.hpTextboxLayerCOName = new HPTextbox();
            this.labelLayerCOName = new Label();
            this.groupBoxLayerBW = new GroupBox();
            this.checkBoxLayerBWPlot = new CheckBox();
            this.comboBoxLayerBWLinewidth = new ComboBox();
            this.comboBoxLayerBWTransparency = new ComboBox();
            this.labelLayerBWLinewidth = new Label();
            this.labelLayerBWLinetypefactor = new Label();
            this.hpTextboxLayerBWLinetypefactor = new HPTextbox();
            this.labelLayerBWLinetype = new Label();
            this.hpTextboxLayerBWLinetype = new HPTextbox();
            this.labelLayerBWTransparency = new Label();
            this.labelLayerBWColor = new Label();
            this.hpTextboxLayerBWName = new HPTextbox();
            this.labelLayerBWName = new Label();
            this.groupBoxLayerAreaborder = new GroupBox();
            this.checkBoxLayerAreaborderPlot = new CheckBox();
            this.comboBoxLayerAreaborderLinewidth = new ComboBox();
            this.comboBoxLayerAreaborderTransparency = new ComboBox();
            this.labelLayerAreaborderLinewidth = new Label();
            this.labelLayerAreaborderLinetypefactor = new Label();
            this.hpTextboxLayerAreaborderLinetypefactor = new HPTextbox();
            this.labelLayerAreaborderLinetype = new Label();
            this.hpTextboxLayerAreaborderLinetype = new HPTextbox();
            this.labelLayerAreaborderTransparency = new Label();
            this.labelLayerAreaborderColor = new Label();
            this.hpTextboxLayerAreaborderName = new HPTextbox();
            this.labelLayerAreaborderName = new Label();
            this.tabPageLegend = new TabPage();
            this.checkBoxLegendShow = new CheckBox();
            this.groupBoxBalance = new GroupBox();
            this.hpTextboxBalanceValue3 = new HPTextbox();
            this.hpTextboxBalanceValue2 = new HPTextbox();
            this.hpTextboxBalanceValue1 = new HPTextbox();
            this.labelBalanceValue3 = new Label();
            this.labelBalanceValue2 = new Label();
            this.labelBalanceValue1 = new Label();
            this.groupBoxLegend = new GroupBox();
            this.hpdwgPreviewLegendBlock = new HPDWGPreview();
            this.hpTextboxLegendBlock = new HPTextbox();
            this.hpTextboxLegendtext = new HPTextbox();
            this.checkBoxLegendBlock = new CheckBox();
            this.checkBoxLegendText = new CheckBox();
            this.hpTextboxLegendtext2 = new HPTextbox();
            this.hpTextboxLegendtext1 = new HPTextbox();
            this.labelLegendtext2 = new Label();
            this.labelLegendText1 = new Label();
            this.tabPageXPlan = new TabPage();
            this.labelXPlanTransfer = new Label();
            this.labelXPlanPlanart = new Label();
            this.labelXPlanAttributes = new Label();
            this.labelXPlanName = new Label();
            this.comboBoxXPlanVersion = new ComboBox();
            this.labelXPlanVersion = new Label();
            this.listViewXPlanV4 = new ListView();
            this.labelXPlanV4 = new Label();
            this.hpTextboxXPlanV4Name = new HPTextbox();
            this.hpTextboxXPlanV4Description = new HPTextbox();
            this.listViewXPlanV3 = new ListView();
            this.labelXPlanDescription = new Label();
            this.hpTextboxXPlanV3Name = new HPTextbox();
            this.hpTextboxXPlanV3Description = new HPTextbox();
            this.colorDialogRGB = new ColorDialog();
            this.hpdwgPreview = new HPDWGPreview();
            this.hpTextboxCodeNr = new HPTextbox();
            this.pictureBoxFilter = new PictureBox();
            this.contextMenuStriptreeviewObjects.SuspendLayout();
            this.tabControlObjects.SuspendLayout();
            this.tabPageTopology.SuspendLayout();
            this.groupBoxTopology.SuspendLayout();
            this.tabPageArea.SuspendLayout();
            this.groupBoxCO.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxCOPreview).BeginInit();
            this.groupBoxBW.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxBWPreview).BeginInit();
            this.tabPageLine.SuspendLayout();
            this.groupBoxParkingTreeBlock.SuspendLayout();
            this.groupBoxPolyline3.SuspendLayout();
            this.groupBoxPolyline2.SuspendLayout();
            this.groupBoxParkingVariants.SuspendLayout();
            this.groupBoxParking.SuspendLayout();
            this.groupBoxPolyline.SuspendLayout();
            this.groupBoxLines.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxLinePreview).BeginInit();
            this.groupBoxAEBlock.SuspendLayout();
            this.tabPageSymbol.SuspendLayout();
            this.groupBoxSymbolScale.SuspendLayout();
            this.groupBoxSymbolAngle.SuspendLayout();
            this.groupBoxSymbolOptions.SuspendLayout();
            this.tabPageHatch.SuspendLayout();
            this.groupBoxHatch.SuspendLayout();
            this.groupBoxStepHatch.SuspendLayout();
            this.groupBoxHatchGradient.SuspendLayout();
            this.groupBoxHatchSource.SuspendLayout();
            this.groupBoxHatchVersion.SuspendLayout();
            this.groupBoxHatchIsland.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxHatchPreview).BeginInit();
            this.tabPageSignature.SuspendLayout();
            this.groupBoxSignatureCO.SuspendLayout();
            this.groupBoxSignatureBW.SuspendLayout();
            this.tabPageBand.SuspendLayout();
            this.groupBoxBandCO.SuspendLayout();
            this.groupBoxSplineCO.SuspendLayout();
            this.groupBoxBandBW.SuspendLayout();
            this.groupBoxSplineBW.SuspendLayout();
            this.tabPageBroadNarrow.SuspendLayout();
            this.groupBoxBroadWideCO.SuspendLayout();
            this.groupBoxBroadWideBW.SuspendLayout();
            this.tabPageSignaturewithLine.SuspendLayout();
            this.groupBoxSignaturewithLineCO.SuspendLayout();
            this.groupBoxSignaturewithLineBW.SuspendLayout();
            this.tabPageLayer.SuspendLayout();
            this.groupBoxLayerNeutral.SuspendLayout();
            this.groupBoxLayerCO.SuspendLayout();
            this.groupBoxLayerBW.SuspendLayout();
            this.groupBoxLayerAreaborder.SuspendLayout();
            this.tabPageLegend.SuspendLayout();
            this.groupBoxBalance.SuspendLayout();
            this.groupBoxLegend.SuspendLayout();
            this.tabPageXPlan.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxFilter).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonClose.Location = new Point(1045, 694);
            this.buttonClose.Margin = new Padding(4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(112, 38);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "&Beenden";
            this.toolTip1.SetToolTip(this.buttonClose, "Objektverwaltung beenden");
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // comboBoxProfiles
            // 
            this.comboBoxProfiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxProfiles.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxProfiles.FormattingEnabled = true;
            this.comboBoxProfiles.Location = new Point(32, 15);
            this.comboBoxProfiles.Margin = new Padding(4);
            this.comboBoxProfiles.Name = "comboBoxProfiles";
            this.comboBoxProfiles.Size = new Size(299, 24);
            this.comboBoxProfiles.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comboBoxProfiles, "Lister der verfügbaren Objektprofile");
            this.comboBoxProfiles.SelectedIndexChanged += new EventHandler(this.comboBoxProfiles_SelectedIndexChanged);
            this.comboBoxProfiles.Enter += new EventHandler(this.comboBoxProfiles_Enter);
            this.comboBoxProfiles.Leave += new EventHandler(this.comboBoxProfiles_Leave);
            // 
            // treeViewObjects
            // 
            this.treeViewObjects.AllowDrop = true;
            this.treeViewObjects.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewObjects.ContextMenuStrip = this.contextMenuStriptreeviewObjects;
            this.treeViewObjects.HideSelection = false;
            this.treeViewObjects.Location = new Point(32, 63);
            this.treeViewObjects.Margin = new Padding(4);
            this.treeViewObjects.Name = "treeViewObjects";
            this.treeViewObjects.Size = new Size(299, 454);
            this.treeViewObjects.TabIndex = 2;
            this.toolTip1.SetToolTip(this.treeViewObjects, "Liste aller im Profil enthaltenen Objekte");
            this.treeViewObjects.AfterCheck += new TreeViewEventHandler(this.treeViewObjects_AfterCheck);
            this.treeViewObjects.ItemDrag += new ItemDragEventHandler(this.treeViewObjects_ItemDrag);
            this.treeViewObjects.BeforeSelect += new TreeViewCancelEventHandler(this.treeViewObjects_BeforeSelect);
            this.treeViewObjects.AfterSelect += new TreeViewEventHandler(this.treeViewObjects_AfterSelect);
            this.treeViewObjects.DragDrop += new DragEventHandler(this.treeViewObjects_DragDrop);
            this.treeViewObjects.DragEnter += new DragEventHandler(this.treeViewObjects_DragEnter);
            this.treeViewObjects.DragOver += new DragEventHandler(this.treeViewObjects_DragOver);
            // 
            // contextMenuStriptreeviewObjects
            // 
            this.contextMenuStriptreeviewObjects.ImageScalingSize = new Size(19, 19);
            this.contextMenuStriptreeviewObjects.Items.AddRange(new ToolStripItem[] {
                this.neuToolStripMenuItem,
                this.toolStripSeparator1,
                this.duplizierenToolStripMenuItem,
                this.kopierenToolStripMenuItem,
                this.einfügenToolStripMenuItem,
                this.toolStripSeparator7,
                this.filterToolStripMenuItem,
                this.toolStripSeparator2,
                this.zeichnenToolStripMenuItem,
                this.toolStripSeparator3,
                this.topologieinformationEntfernenToolStripMenuItem,
                this.toolStripSeparator4,
                this.objektLöschenToolStripMenuItem,
                this.gruppeLöschenToolStripMenuItem,
                this.toolStripSeparator5,
                this.objekteExportierenToolStripMenuItem,
                this.objekteImportierenToolStripMenuItem,
                this.toolStripSeparator6,
                this.objektlisteToolStripMenuItem,
                this.prüfenToolStripMenuItem});
            this.contextMenuStriptreeviewObjects.Name = "contextMenuStriptreeviewObjects";
            this.contextMenuStriptreeviewObjects.Size = new Size(295, 384);
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Image = Properties.Resources.newfile_32x32;
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new Size(294, 26);
            this.neuToolStripMenuItem.Text = "Neu...";
            this.neuToolStripMenuItem.Click += new EventHandler(this.buttonNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(291, 6);
            // 
            // duplizierenToolStripMenuItem
            // 
            this.duplizierenToolStripMenuItem.Image = Properties.Resources.duplicate_32x32;
            this.duplizierenToolStripMenuItem.Name = "duplizierenToolStripMenuItem";
            this.duplizierenToolStripMenuItem.Size = new Size(294, 26);
            this.duplizierenToolStripMenuItem.Text = "Duplizieren...";
            this.duplizierenToolStripMenuItem.Click += new EventHandler(this.duplizierenToolStripMenuItem_Click);
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Image = Properties.Resources.copy_16x16;
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            this.kopierenToolStripMenuItem.Size = new Size(294, 26);
            this.kopierenToolStripMenuItem.Text = "Kopieren";
            this.kopierenToolStripMenuItem.Click += new EventHandler(this.buttonCopy_Click);
            // 
            // einfügenToolStripMenuItem
            // 
            this.einfügenToolStripMenuItem.Image = Properties.Resources.paste_32x32;
            this.einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
            this.einfügenToolStripMenuItem.Size = new Size(294, 26);
            this.einfügenToolStripMenuItem.Text = "Einfügen...";
            this.einfügenToolStripMenuItem.Click += new EventHandler(this.buttonInsert_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(291, 6);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.flächenhafteObjekteToolStripMenuItem,
                this.lineareObjekteAnzeigenToolStripMenuItem,
                this.punktförmigeObjekteAnzeigenToolStripMenuItem});
            this.filterToolStripMenuItem.Image = Properties.Resources.filter_24x24;
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new Size(294, 26);
            this.filterToolStripMenuItem.Text = "Filter";
            // 
            // flächenhafteObjekteToolStripMenuItem
            // 
            this.flächenhafteObjekteToolStripMenuItem.Checked = true;
            this.flächenhafteObjekteToolStripMenuItem.CheckState = CheckState.Checked;
            this.flächenhafteObjekteToolStripMenuItem.Name = "flächenhafteObjekteToolStripMenuItem";
            this.flächenhafteObjekteToolStripMenuItem.Size = new Size(301, 26);
            this.flächenhafteObjekteToolStripMenuItem.Text = "flächenhafte Objekte anzeigen";
            this.flächenhafteObjekteToolStripMenuItem.Click += new EventHandler(this.flächenhafteObjekteToolStripMenuItem_Click);
            // 
            // lineareObjekteAnzeigenToolStripMenuItem
            // 
            this.lineareObjekteAnzeigenToolStripMenuItem.Checked = true;
            this.lineareObjekteAnzeigenToolStripMenuItem.CheckState = CheckState.Checked;
            this.lineareObjekteAnzeigenToolStripMenuItem.Name = "lineareObjekteAnzeigenToolStripMenuItem";
            this.lineareObjekteAnzeigenToolStripMenuItem.Size = new Size(301, 26);
            this.lineareObjekteAnzeigenToolStripMenuItem.Text = "lineare Objekte anzeigen";
            this.lineareObjekteAnzeigenToolStripMenuItem.Click += new EventHandler(this.lineareObjekteAnzeigenToolStripMenuItem_Click);
            // 
            // punktförmigeObjekteAnzeigenToolStripMenuItem
            // 
            this.punktförmigeObjekteAnzeigenToolStripMenuItem.Checked = true;
            this.punktförmigeObjekteAnzeigenToolStripMenuItem.CheckState = CheckState.Checked;
            this.punktförmigeObjekteAnzeigenToolStripMenuItem.Name = "punktförmigeObjekteAnzeigenToolStripMenuItem";
            this.punktförmigeObjekteAnzeigenToolStripMenuItem.Size = new Size(301, 26);
            this.punktförmigeObjekteAnzeigenToolStripMenuItem.Text = "punktförmige Objekte anzeigen";
            this.punktförmigeObjekteAnzeigenToolStripMenuItem.Click += new EventHandler(this.punktförmigeObjekteAnzeigenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(291, 6);
            // 
            // zeichnenToolStripMenuItem
            // 
            this.zeichnenToolStripMenuItem.Image = Properties.Resources.PU_LI_FL_24x24;
            this.zeichnenToolStripMenuItem.Name = "zeichnenToolStripMenuItem";
            this.zeichnenToolStripMenuItem.Size = new Size(294, 26);
            this.zeichnenToolStripMenuItem.Text = "Zeichnen...";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(291, 6);
            // 
            // topologieinformationEntfernenToolStripMenuItem
            // 
            this.topologieinformationEntfernenToolStripMenuItem.Name = "topologieinformationEntfernenToolStripMenuItem";
            this.topologieinformationEntfernenToolStripMenuItem.Size = new Size(294, 26);
            this.topologieinformationEntfernenToolStripMenuItem.Text = "Topologieinformation entfernen";
            this.topologieinformationEntfernenToolStripMenuItem.Click += new EventHandler(this.topologieinformationEntfernenToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(291, 6);
            // 
            // objektLöschenToolStripMenuItem
            // 
            this.objektLöschenToolStripMenuItem.Image = Properties.Resources.delete_16x16;
            this.objektLöschenToolStripMenuItem.Name = "objektLöschenToolStripMenuItem";
            this.objektLöschenToolStripMenuItem.Size = new Size(294, 26);
            this.objektLöschenToolStripMenuItem.Text = "Objekt löschen";
            this.objektLöschenToolStripMenuItem.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // gruppeLöschenToolStripMenuItem
            // 
            this.gruppeLöschenToolStripMenuItem.Image = Properties.Resources.delete_folder_32x32;
            this.gruppeLöschenToolStripMenuItem.Name = "gruppeLöschenToolStripMenuItem";
            this.gruppeLöschenToolStripMenuItem.Size = new Size(294, 26);
            this.gruppeLöschenToolStripMenuItem.Text = "Gruppe löschen";
            this.gruppeLöschenToolStripMenuItem.Click += new EventHandler(this.gruppeLöschenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(291, 6);
            // 
            // objekteExportierenToolStripMenuItem
            // 
            this.objekteExportierenToolStripMenuItem.Image = Properties.Resources.pu_li_fl_export_32x32;
            this.objekteExportierenToolStripMenuItem.Name = "objekteExportierenToolStripMenuItem";
            this.objekteExportierenToolStripMenuItem.Size = new Size(294, 26);
            this.objekteExportierenToolStripMenuItem.Text = "Objekt(e) exportieren...";
            this.objekteExportierenToolStripMenuItem.Click += new EventHandler(this.objekteExportierenToolStripMenuItem_Click);
            // 
            // objekteImportierenToolStripMenuItem
            // 
            this.objekteImportierenToolStripMenuItem.Image = Properties.Resources.pu_li_fl_import_32x32;
            this.objekteImportierenToolStripMenuItem.Name = "objekteImportierenToolStripMenuItem";
            this.objekteImportierenToolStripMenuItem.Size = new Size(294, 26);
            this.objekteImportierenToolStripMenuItem.Text = "Objekt(e) importieren...";
            this.objekteImportierenToolStripMenuItem.Click += new EventHandler(this.objekteImportierenToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(291, 6);
            // 
            // objektlisteToolStripMenuItem
            // 
            this.objektlisteToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.druckenToolStripMenuItem,
                this.nachExcelExportierenToolStripMenuItem,
                this.nachOpenOfficeExportierenToolStripMenuItem});
            this.objektlisteToolStripMenuItem.Name = "objektlisteToolStripMenuItem";
            this.objektlisteToolStripMenuItem.Size = new Size(294, 26);
            this.objektlisteToolStripMenuItem.Text = "Objektliste";
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Image = Properties.Resources.printer_16x16;
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.Size = new Size(282, 26);
            this.druckenToolStripMenuItem.Text = "drucken";
            this.druckenToolStripMenuItem.Click += new EventHandler(this.druckenToolStripMenuItem_Click);
            // 
            // nachExcelExportierenToolStripMenuItem
            // 
            this.nachExcelExportierenToolStripMenuItem.Image = Properties.Resources.excel_16x16;
            this.nachExcelExportierenToolStripMenuItem.Name = "nachExcelExportierenToolStripMenuItem";
            this.nachExcelExportierenToolStripMenuItem.Size = new Size(282, 26);
            this.nachExcelExportierenToolStripMenuItem.Text = "nach Excel exportieren";
            this.nachExcelExportierenToolStripMenuItem.Click += new EventHandler(this.nachExcelExportierenToolStripMenuItem_Click);
            // 
            // nachOpenOfficeExportierenToolStripMenuItem
            // 
            this.nachOpenOfficeExportierenToolStripMenuItem.Image = Properties.Resources.scalc_16x16;
            this.nachOpenOfficeExportierenToolStripMenuItem.Name = "nachOpenOfficeExportierenToolStripMenuItem";
            this.nachOpenOfficeExportierenToolStripMenuItem.Size = new Size(282, 26);
            this.nachOpenOfficeExportierenToolStripMenuItem.Text = "nach OpenOffice exportieren";
            this.nachOpenOfficeExportierenToolStripMenuItem.Click += new EventHandler(this.nachOpenOfficeExportierenToolStripMenuItem_Click);
            // 
            // prüfenToolStripMenuItem
            // 
            this.prüfenToolStripMenuItem.Image = Properties.Resources.check_32x32;
            this.prüfenToolStripMenuItem.Name = "prüfenToolStripMenuItem";
            this.prüfenToolStripMenuItem.Size = new Size(294, 26);
            this.prüfenToolStripMenuItem.Text = "Prüfen";
            this.prüfenToolStripMenuItem.Click += new EventHandler(this.prüfenToolStripMenuItem_Click);
            // 
            // buttonChangeCode
            // 
            this.buttonChangeCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonChangeCode.Location = new Point(648, 15);
            this.buttonChangeCode.Margin = new Padding(4);
            this.buttonChangeCode.Name = "buttonChangeCode";
            this.buttonChangeCode.Size = new Size(100, 26);
            this.buttonChangeCode.TabIndex = 12;
            this.buttonChangeCode.Text = "Ändern...";
            this.toolTip1.SetToolTip(this.buttonChangeCode, "Schlüsselnummer ändern");
            this.buttonChangeCode.UseVisualStyleBackColor = true;
            this.buttonChangeCode.Click += new EventHandler(this.buttonChangeCode_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSave.Location = new Point(919, 694);
            this.buttonSave.Margin = new Padding(4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(112, 38);
            this.buttonSave.TabIndex = 13;
            this.buttonSave.Text = "&Übernehmen";
            this.toolTip1.SetToolTip(this.buttonSave, "Änderungen speichern");
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.EnabledChanged += new EventHandler(this.buttonSave_EnabledChanged);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // checkBoxSymbol
            // 
            this.checkBoxSymbol.AutoSize = true;
            this.checkBoxSymbol.Location = new Point(287, 69);
            this.checkBoxSymbol.Margin = new Padding(4);
            this.checkBoxSymbol.Name = "checkBoxSymbol";
            this.checkBoxSymbol.Size = new Size(186, 20);
            this.checkBoxSymbol.TabIndex = 11;
            this.checkBoxSymbol.Tag = "MITSYMB";
            this.checkBoxSymbol.Text = "Symbol zusätzlich einfügen";
            this.toolTip1.SetToolTip(this.checkBoxSymbol, "Markieren, wenn nach dem Zeichnnen des Objektes ein Symbol eingefügt werden soll");
            this.checkBoxSymbol.UseVisualStyleBackColor = true;
            this.checkBoxSymbol.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxIsland
            // 
            this.checkBoxIsland.AutoSize = true;
            this.checkBoxIsland.Location = new Point(287, 97);
            this.checkBoxIsland.Margin = new Padding(4);
            this.checkBoxIsland.Name = "checkBoxIsland";
            this.checkBoxIsland.Size = new Size(120, 20);
            this.checkBoxIsland.TabIndex = 12;
            this.checkBoxIsland.Tag = "INSEL_KENN";
            this.checkBoxIsland.Text = "Inseln erkennen";
            this.toolTip1.SetToolTip(this.checkBoxIsland, "Ermöglicht die automatische Erkennung von innenliegenden SelraTix-Flächen als Insel");
            this.checkBoxIsland.UseVisualStyleBackColor = true;
            this.checkBoxIsland.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxOverlay
            // 
            this.checkBoxOverlay.AutoSize = true;
            this.checkBoxOverlay.Location = new Point(504, 97);
            this.checkBoxOverlay.Margin = new Padding(4);
            this.checkBoxOverlay.Name = "checkBoxOverlay";
            this.checkBoxOverlay.Size = new Size(152, 20);
            this.checkBoxOverlay.TabIndex = 13;
            this.checkBoxOverlay.Tag = "UEBERL";
            this.checkBoxOverlay.Text = "Überlagerungsfläche";
            this.toolTip1.SetToolTip(this.checkBoxOverlay, "Die Fläche des Objekt wird nicht von der umgebenden Fläche subtrahiert");
            this.checkBoxOverlay.UseVisualStyleBackColor = true;
            this.checkBoxOverlay.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            // 
            // comboBoxSymbolAngle
            // 
            this.comboBoxSymbolAngle.FormattingEnabled = true;
            this.comboBoxSymbolAngle.Location = new Point(67, 65);
            this.comboBoxSymbolAngle.Margin = new Padding(4);
            this.comboBoxSymbolAngle.Name = "comboBoxSymbolAngle";
            this.comboBoxSymbolAngle.Size = new Size(96, 24);
            this.comboBoxSymbolAngle.TabIndex = 2;
            this.toolTip1.SetToolTip(this.comboBoxSymbolAngle, "Einfügewinkel auswählen oder eingeben");
            this.comboBoxSymbolAngle.SelectedIndexChanged += new EventHandler(this.comboBoxSymbolAngle_SelectedIndexChanged);
            this.comboBoxSymbolAngle.TextChanged += new EventHandler(this.comboBoxSymbolAngle_SelectedIndexChanged);
            // 
            // comboBoxHatchAngle
            // 
            this.comboBoxHatchAngle.FormattingEnabled = true;
            this.comboBoxHatchAngle.Location = new Point(65, 55);
            this.comboBoxHatchAngle.Margin = new Padding(4);
            this.comboBoxHatchAngle.Name = "comboBoxHatchAngle";
            this.comboBoxHatchAngle.Size = new Size(119, 24);
            this.comboBoxHatchAngle.TabIndex = 10;
            this.toolTip1.SetToolTip(this.comboBoxHatchAngle, "Einfügewinkel auswählen oder eingeben");
            this.comboBoxHatchAngle.SelectedIndexChanged += new EventHandler(this.comboBoxHatchAngle_SelectedIndexChanged);
            this.comboBoxHatchAngle.Leave += new EventHandler(this.comboBoxHatchAngle_Leave);
            // 
            // listViewHatchHatches
            // 
            this.listViewHatchHatches.HideSelection = false;
            this.listViewHatchHatches.Location = new Point(16, 262);
            this.listViewHatchHatches.Margin = new Padding(4);
            this.listViewHatchHatches.MultiSelect = false;
            this.listViewHatchHatches.Name = "listViewHatchHatches";
            this.listViewHatchHatches.Size = new Size(301, 121);
            this.listViewHatchHatches.Sorting = SortOrder.Ascending;
            this.listViewHatchHatches.TabIndex = 6;
            this.toolTip1.SetToolTip(this.listViewHatchHatches, "Liste der enthaltenen Schraffurmuster");
            this.listViewHatchHatches.UseCompatibleStateImageBehavior = false;
            this.listViewHatchHatches.View = View.Details;
            this.listViewHatchHatches.SelectedIndexChanged += new EventHandler(this.listViewHatchHatches_SelectedIndexChanged);
            // 
            // listViewHatchFiles
            // 
            this.listViewHatchFiles.HideSelection = false;
            this.listViewHatchFiles.Location = new Point(16, 27);
            this.listViewHatchFiles.Margin = new Padding(4);
            this.listViewHatchFiles.MultiSelect = false;
            this.listViewHatchFiles.Name = "listViewHatchFiles";
            this.listViewHatchFiles.Size = new Size(301, 221);
            this.listViewHatchFiles.Sorting = SortOrder.Ascending;
            this.listViewHatchFiles.TabIndex = 5;
            this.toolTip1.SetToolTip(this.listViewHatchFiles, "Liste aller Schraffurmusterdateien im Supportpfad");
            this.listViewHatchFiles.UseCompatibleStateImageBehavior = false;
            this.listViewHatchFiles.View = View.Details;
            this.listViewHatchFiles.SelectedIndexChanged += new EventHandler(this.listViewHatchFiles_SelectedIndexChanged);
            // 
            // comboBoxHatchGradientTransparency
            // 
            this.comboBoxHatchGradientTransparency.FormattingEnabled = true;
            this.comboBoxHatchGradientTransparency.Location = new Point(304, 143);
            this.comboBoxHatchGradientTransparency.Margin = new Padding(4);
            this.comboBoxHatchGradientTransparency.Name = "comboBoxHatchGradientTransparency";
            this.comboBoxHatchGradientTransparency.Size = new Size(91, 24);
            this.comboBoxHatchGradientTransparency.TabIndex = 31;
            this.toolTip1.SetToolTip(this.comboBoxHatchGradientTransparency, "Transparenz auswählen");
            this.comboBoxHatchGradientTransparency.SelectedIndexChanged += new EventHandler(this.comboBoxHatchGradientTransparency_SelectedIndexChanged);
            // 
            // radioButtonInversCurved
            // 
            this.radioButtonInversCurved.Appearance = Appearance.Button;
            this.radioButtonInversCurved.Location = new Point(364, 23);
            this.radioButtonInversCurved.Margin = new Padding(4);
            this.radioButtonInversCurved.Name = "radioButtonInversCurved";
            this.radioButtonInversCurved.Size = new Size(32, 30);
            this.radioButtonInversCurved.TabIndex = 28;
            this.radioButtonInversCurved.TabStop = true;
            this.radioButtonInversCurved.Tag = "invcurved";
            this.toolTip1.SetToolTip(this.radioButtonInversCurved, "umgekehrt gekrümmt");
            this.radioButtonInversCurved.UseVisualStyleBackColor = true;
            this.radioButtonInversCurved.CheckedChanged += new EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonCurved
            // 
            this.radioButtonCurved.Appearance = Appearance.Button;
            this.radioButtonCurved.Location = new Point(327, 23);
            this.radioButtonCurved.Margin = new Padding(4);
            this.radioButtonCurved.Name = "radioButtonCurved";
            this.radioButtonCurved.Size = new Size(32, 30);
            this.radioButtonCurved.TabIndex = 27;
            this.radioButtonCurved.TabStop = true;
            this.radioButtonCurved.Tag = "curved";
            this.toolTip1.SetToolTip(this.radioButtonCurved, "gekrümmt");
            this.radioButtonCurved.UseVisualStyleBackColor = true;
            this.radioButtonCurved.CheckedChanged += new EventHandler(this.radioButtonGradient_CheckedChanged);
            // 
            // radioButtonInversHalfSpherical
            // 
            this.radioButtonInversHalfSpherical.Appearance = Appearance.Button;

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
