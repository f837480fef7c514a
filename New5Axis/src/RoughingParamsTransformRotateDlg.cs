/*
 * Lets the user edit one RoughingParamsTransformRotate object in place. SetParams hands the object
 * over, and the Load event calls InitControls, which pushes its values into text boxes and combo
 * boxes. From then on, every TextChanged and SelectedIndexChanged handler writes its control's
 * value straight back into that same object. Enter handlers only swap the preview picture through
 * the parent dialog, and two buttons open a point-entry dialog for the rotation axis direction and
 * base point. GetParams gives back the object with whatever the handlers wrote.
 */
namespace New5Axis
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for the rotate-transform settings of a roughing toolpath. Callers must set
    /// m_pParentDlg and m_ResourceManager, and call SetParams, before the form loads. Load fills
    /// the controls, and every handler reads or writes through these.
    /// </summary>
    public class RoughingParamsTransformRotateDlg : Form
    {
        /// <summary>
        /// Enabled only while the orientation is OR_AxisU. Disabled buttons cannot take focus or
        /// clicks, so its Enter and Click handlers run only in that state.
        /// </summary>
        private Button m_btnAxisDirection;
        private Button m_btnBasePoint;
        private Button m_btnCancel;
        private Button m_btnOk;
        private ComboBox m_cbApplyLinking;
        private ComboBox m_cbApplyStock;
        private ComboBox m_cbAxisDirection;
        private ComboBox m_cbTransformSortBy;
        /// <summary>
        /// Declared as a GroupBox despite its prefix. It holds the sort, stock and linking combo
        /// boxes, the percent text box and their labels.
        /// </summary>
        private GroupBox m_cbSorting;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Every Enter and TextChanged handler calls through this reference without a null check.
        /// It is also handed on to the point-entry dialogs.
        /// </summary>
        public MachParamsDlg m_pParentDlg;
        private PictureBox m_picDisplay;
        /// <summary>
        /// Supplies the combo box item strings in InitControls. It is separate from the
        /// ComponentResourceManager that InitializeComponent uses for layout and captions.
        /// </summary>
        public ResourceManager m_ResourceManager;
        /// <summary>
        /// Shared by InitControls and all six TextChanged handlers. Setting a Text in InitControls
        /// runs a handler that overwrites this field, so InitControls reloads it before every use.
        /// </summary>
        private double m_value;
        private GroupBox m_gbOrientation;
        private GroupBox m_gbRotate;
        /// <summary>
        /// Added to the form and laid out from resources, but it holds no child controls.
        /// </summary>
        private GroupBox m_gbSorting;
        private GroupBox m_gbTransform;
        private Label m_lblApplyLinking;
        private Label m_lblApplyStock;
        private Label m_lblAxisDirection;
        private Label m_lblBasePoint;
        private Label m_lblRotationAngle;
        private Label m_lblSortBy;
        private Label m_lblStartAngle;
        private Label m_lblStartDistance;
        private Label m_lblSteps;
        private Label m_lblStepoverDistance;
        /// <summary>
        /// The parameters being edited, held by reference. It stays null until SetParams, and every
        /// handler dereferences it.
        /// </summary>
        private RoughingParamsTransformRotate m_scRoughingParamsTransformRotate;
        /// <summary>
        /// Reused for every combo list. It starts null and is created by the first Array.Resize in
        /// InitControls.
        /// </summary>
        private object[] m_TmpArray;
        /// <summary>
        /// Accepts input only while sorting by partial toolpath, which is the only state that
        /// enables it.
        /// </summary>
        private TextBox m_txtRotatedToolpathPercent;
        private TextBox m_txtRotationAngle;
        private TextBox m_txtStartAngle;
        private TextBox m_txtStartDistance;
        private TextBox m_txtSteps;
        private TextBox m_txtStepoverDistance;

        /// <summary>
        /// If building the controls throws, the partly built form is disposed before the exception
        /// is passed on.
        /// </summary>
        public RoughingParamsTransformRotateDlg()
        {
            try
            {
                // Builds and wires every control. No handler can fire before this returns, because
                // none is attached until InitializeComponent attaches it.
                this.InitializeComponent();
            }
            catch
            {
                // This calls the base Form's Dispose directly, so this class's override and its
                // components check do not run here.
                base.Dispose(true);
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Copies the stored parameters into the controls. Each assignment below raises that
        /// control's change event, and its handler writes the value straight back into the
        /// parameters, so this method also rewrites them.
        /// </summary>
        private void InitControls()
        {
            // The stored values are doubles, so each one goes through m_value and the shared
            // format string before it reaches its text box.
            this.m_value = this.m_scRoughingParamsTransformRotate.Steps;
            // Setting Text fires m_txtSteps_TextChanged, which parses this formatted text back
            // into Steps. If the format string drops digits, the stored value loses them too. The
            // same holds for the five fields after it.
            this.m_txtSteps.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            // At this point m_value holds whatever m_txtSteps_TextChanged parsed from the text
            // just set, so it is reloaded from the parameters here.
            this.m_value = this.m_scRoughingParamsTransformRotate.StartAngle;
            this.m_txtStartAngle.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            this.m_value = this.m_scRoughingParamsTransformRotate.RotationAngle;
            this.m_txtRotationAngle.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            this.m_value = this.m_scRoughingParamsTransformRotate.StartDistance;
            this.m_txtStartDistance.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            this.m_value = this.m_scRoughingParamsTransformRotate.StepoverDistance;
            this.m_txtStepoverDistance.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            this.m_value = this.m_scRoughingParamsTransformRotate.RotatedToolpathPercent;
            this.m_txtRotatedToolpathPercent.Text = this.m_value.ToString(MachParamsDlg.GetDoubleFormatString());
            // One scratch array is resized and refilled for each combo box. Array.Resize creates
            // it on first use while it is still null. Every slot is overwritten before AddRange,
            // so nothing carries over from the previous list.
            Array.Resize<object>(ref this.m_TmpArray, 4);
            // These strings must be listed in the same order as the UI enum values, because the
            // selected index is cast straight to that enum.
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbAxisDirection.Items");
            // Item order matters: item k becomes SelectedIndex k, and the handler casts that index
            // to UITransformOrientationTypes.
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbAxisDirection.Items1");
            this.m_TmpArray[2] = this.m_ResourceManager.GetString("m_cbAxisDirection.Items2");
            this.m_TmpArray[3] = this.m_ResourceManager.GetString("m_cbAxisDirection.Items3");
            // Clearing first means a second call does not append duplicate items.
            this.m_cbAxisDirection.Items.Clear();
            this.m_cbAxisDirection.Items.AddRange(this.m_TmpArray);
            // The length is already 4, so Resize keeps the same array. AddRange copied the
            // elements into the first combo box, so overwriting the slots does not change that
            // box's items.
            Array.Resize<object>(ref this.m_TmpArray, 4);
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbTransformSortBy.Items");
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbTransformSortBy.Items1");
            this.m_TmpArray[2] = this.m_ResourceManager.GetString("m_cbTransformSortBy.Items2");
            this.m_TmpArray[3] = this.m_ResourceManager.GetString("m_cbTransformSortBy.Items3");
            this.m_cbTransformSortBy.Items.Clear();
            this.m_cbTransformSortBy.Items.AddRange(this.m_TmpArray);
            // Shrinking to 2 creates a new array that holds copies of the first two slots. Both
            // slots are then overwritten.
            Array.Resize<object>(ref this.m_TmpArray, 2);
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbApplyLinking.Items");
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbApplyLinking.Items1");
            this.m_cbApplyLinking.Items.Clear();
            this.m_cbApplyLinking.Items.AddRange(this.m_TmpArray);
            Array.Resize<object>(ref this.m_TmpArray, 2);
            this.m_TmpArray[0] = this.m_ResourceManager.GetString("m_cbApplyStock.Items");
            this.m_TmpArray[1] = this.m_ResourceManager.GetString("m_cbApplyStock.Items1");
            this.m_cbApplyStock.Items.Clear();
            this.m_cbApplyStock.Items.AddRange(this.m_TmpArray);
            // The items have to be filled before this point, because setting SelectedIndex past
            // the item count throws ArgumentOutOfRangeException. Each assignment also runs the
            // matching SelectedIndexChanged handler, which maps the index back through UITypes and
            // shows that option's picture.
            this.m_cbAxisDirection.SelectedIndex = (int) UITypes.DB2UITransformOrientationTypes(this.m_scRoughingParamsTransformRotate.TransformOrientationType);
            // The same round trip runs for sorting. It also sets the percent field's enabled state
            // through m_cbTransformSortBy_SelectedIndexChanged.
            this.m_cbTransformSortBy.SelectedIndex = (int) UITypes.DB2UITransformSortTypes(this.m_scRoughingParamsTransformRotate.TransformSortType);
            // This is set before stock, so the linking value is in place before the stock handler
            // decides whether the linking box is enabled.
            this.m_cbApplyLinking.SelectedIndex = (int) UITypes.DB2UILinkApplyStageTypes(this.m_scRoughingParamsTransformRotate.LinkApplyStageType);
            // The stock handler that runs here enables or disables m_cbApplyLinking. It also
            // leaves the stock picture in m_picDisplay, since the last selection set wins.
            this.m_cbApplyStock.SelectedIndex = (int) UITypes.DB2UIStockApplyStageTypes(this.m_scRoughingParamsTransformRotate.StockApplyStageType);
            // The enable rules are set here as well as in the change handlers. The direction
            // button is enabled only for OR_AxisU, the percent field only for sorting by partial
            // toolpath, and the linking choice only when stock is applied before rotation.
            this.m_btnAxisDirection.Enabled = this.m_scRoughingParamsTransformRotate.TransformOrientationType == TransformOrientationTypes.OR_AxisU;
            this.m_txtRotatedToolpathPercent.Enabled = this.m_scRoughingParamsTransformRotate.TransformSortType == TransformSortTypes.TPR_SORT_BY_PARTIAL_TOOLPATH;
            this.m_cbApplyLinking.Enabled = this.m_scRoughingParamsTransformRotate.StockApplyStageType == StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION;
        }

        /// <summary>
        /// Creates the controls and applies their localized layout and captions from the form's
        /// resources. It then attaches the handlers and wires Load. Each ApplyResources call comes
        /// before its control's handlers are attached, so any Text from the resources does not
        /// reach the still-null parameters. Enter triggers OK through AcceptButton, and Escape
        /// triggers Cancel through CancelButton. The percent label is a local because nothing else
        /// refers to it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RoughingParamsTransformRotateDlg));
            this.m_picDisplay = new PictureBox();
            this.m_btnOk = new Button();
            this.m_btnCancel = new Button();
            this.m_gbOrientation = new GroupBox();
            this.m_btnAxisDirection = new Button();
            this.m_btnBasePoint = new Button();
            this.m_txtSteps = new TextBox();
            this.m_cbAxisDirection = new ComboBox();
            this.m_lblSteps = new Label();
            this.m_lblBasePoint = new Label();
            this.m_lblAxisDirection = new Label();
            this.m_gbRotate = new GroupBox();
            this.m_txtRotationAngle = new TextBox();
            this.m_txtStartAngle = new TextBox();
            this.m_lblRotationAngle = new Label();
            this.m_lblStartAngle = new Label();
            this.m_gbTransform = new GroupBox();
            this.m_txtStepoverDistance = new TextBox();
            this.m_txtStartDistance = new TextBox();
            this.m_lblStepoverDistance = new Label();
            this.m_lblStartDistance = new Label();
            this.m_gbSorting = new GroupBox();
            this.m_cbSorting = new GroupBox();
            this.m_txtRotatedToolpathPercent = new TextBox();
            this.m_cbApplyStock = new ComboBox();
            this.m_cbApplyLinking = new ComboBox();
            this.m_cbTransformSortBy = new ComboBox();
            this.m_lblApplyStock = new Label();
            this.m_lblApplyLinking = new Label();
            this.m_lblSortBy = new Label();
            Label label2 = new Label();
            ((ISupportInitialize) this.m_picDisplay).BeginInit();
            this.m_gbOrientation.SuspendLayout();
            this.m_gbRotate.SuspendLayout();
            this.m_gbTransform.SuspendLayout();
            this.m_cbSorting.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(label2, "m_lblRotatedToolpathPercent");
            label2.Name = "m_lblRotatedToolpathPercent";
            resources.ApplyResources(this.m_picDisplay, "m_picDisplay");
            this.m_picDisplay.Name = "m_picDisplay";
            this.m_picDisplay.TabStop = false;
            this.m_btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.m_btnOk, "m_btnOk");
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Click += new EventHandler(this.m_btnOk_Click);
            this.m_btnCancel.CausesValidation = false;
            this.m_btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Click += new EventHandler(this.m_btnCancel_Click);
            this.m_gbOrientation.Controls.Add(this.m_btnAxisDirection);
            this.m_gbOrientation.Controls.Add(this.m_btnBasePoint);
            this.m_gbOrientation.Controls.Add(this.m_txtSteps);
            this.m_gbOrientation.Controls.Add(this.m_cbAxisDirection);
            this.m_gbOrientation.Controls.Add(this.m_lblSteps);
            this.m_gbOrientation.Controls.Add(this.m_lblBasePoint);
            this.m_gbOrientation.Controls.Add(this.m_lblAxisDirection);
            resources.ApplyResources(this.m_gbOrientation, "m_gbOrientation");
            this.m_gbOrientation.Name = "m_gbOrientation";
            this.m_gbOrientation.TabStop = false;
            resources.ApplyResources(this.m_btnAxisDirection, "m_btnAxisDirection");
            this.m_btnAxisDirection.Name = "m_btnAxisDirection";
            this.m_btnAxisDirection.UseVisualStyleBackColor = true;
            this.m_btnAxisDirection.Click += new EventHandler(this.m_btnAxisDirection_Click);
            this.m_btnAxisDirection.Enter += new EventHandler(this.m_btnAxisDirection_Enter);
            resources.ApplyResources(this.m_btnBasePoint, "m_btnBasePoint");
            this.m_btnBasePoint.Name = "m_btnBasePoint";
            this.m_btnBasePoint.UseVisualStyleBackColor = true;
            this.m_btnBasePoint.Click += new EventHandler(this.m_btnBasePoint_Click);
            this.m_btnBasePoint.Enter += new EventHandler(this.m_btnBasePoint_Enter);
            resources.ApplyResources(this.m_txtSteps, "m_txtSteps");
            this.m_txtSteps.Name = "m_txtSteps";
            this.m_txtSteps.TextChanged += new EventHandler(this.m_txtSteps_TextChanged);
            this.m_txtSteps.Enter += new EventHandler(this.m_txtSteps_Enter);
            this.m_cbAxisDirection.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbAxisDirection, "m_cbAxisDirection");
            this.m_cbAxisDirection.Name = "m_cbAxisDirection";
            this.m_cbAxisDirection.SelectedIndexChanged += new EventHandler(this.m_cbAxisDirection_SelectedIndexChanged);
            this.m_cbAxisDirection.Enter += new EventHandler(this.m_cbAxisDirection_Enter);
            resources.ApplyResources(this.m_lblSteps, "m_lblSteps");
            this.m_lblSteps.Name = "m_lblSteps";
            resources.ApplyResources(this.m_lblBasePoint, "m_lblBasePoint");
            this.m_lblBasePoint.Name = "m_lblBasePoint";
            resources.ApplyResources(this.m_lblAxisDirection, "m_lblAxisDirection");
            this.m_lblAxisDirection.Name = "m_lblAxisDirection";
            this.m_gbRotate.Controls.Add(this.m_txtRotationAngle);
            this.m_gbRotate.Controls.Add(this.m_txtStartAngle);
            this.m_gbRotate.Controls.Add(this.m_lblRotationAngle);
            this.m_gbRotate.Controls.Add(this.m_lblStartAngle);
            resources.ApplyResources(this.m_gbRotate, "m_gbRotate");
            this.m_gbRotate.Name = "m_gbRotate";
            this.m_gbRotate.TabStop = false;
            resources.ApplyResources(this.m_txtRotationAngle, "m_txtRotationAngle");
            this.m_txtRotationAngle.Name = "m_txtRotationAngle";
            this.m_txtRotationAngle.TextChanged += new EventHandler(this.m_txtRotationAngle_TextChanged);
            this.m_txtRotationAngle.Enter += new EventHandler(this.m_txtRotationAngle_Enter);
            resources.ApplyResources(this.m_txtStartAngle, "m_txtStartAngle");
            this.m_txtStartAngle.Name = "m_txtStartAngle";
            this.m_txtStartAngle.TextChanged += new EventHandler(this.m_txtStartAngle_TextChanged);
            this.m_txtStartAngle.Enter += new EventHandler(this.m_txtStartAngle_Enter);
            resources.ApplyResources(this.m_lblRotationAngle, "m_lblRotationAngle");
            this.m_lblRotationAngle.Name = "m_lblRotationAngle";
            resources.ApplyResources(this.m_lblStartAngle, "m_lblStartAngle");
            this.m_lblStartAngle.Name = "m_lblStartAngle";
            this.m_gbTransform.Controls.Add(this.m_txtStepoverDistance);
            this.m_gbTransform.Controls.Add(this.m_txtStartDistance);
            this.m_gbTransform.Controls.Add(this.m_lblStepoverDistance);
            this.m_gbTransform.Controls.Add(this.m_lblStartDistance);
            resources.ApplyResources(this.m_gbTransform, "m_gbTransform");
            this.m_gbTransform.Name = "m_gbTransform";
            this.m_gbTransform.TabStop = false;
            resources.ApplyResources(this.m_txtStepoverDistance, "m_txtStepoverDistance");
            this.m_txtStepoverDistance.Name = "m_txtStepoverDistance";
            this.m_txtStepoverDistance.TextChanged += new EventHandler(this.m_txtStepoverDistance_TextChanged);
            this.m_txtStepoverDistance.Enter += new EventHandler(this.m_txtStepoverDistance_Enter);
            resources.ApplyResources(this.m_txtStartDistance, "m_txtStartDistance");
            this.m_txtStartDistance.Name = "m_txtStartDistance";
            this.m_txtStartDistance.TextChanged += new EventHandler(this.m_txtStartDistance_TextChanged);
            this.m_txtStartDistance.Enter += new EventHandler(this.m_txtStartDistance_Enter);
            resources.ApplyResources(this.m_lblStepoverDistance, "m_lblStepoverDistance");
            this.m_lblStepoverDistance.Name = "m_lblStepoverDistance";
            resources.ApplyResources(this.m_lblStartDistance, "m_lblStartDistance");
            this.m_lblStartDistance.Name = "m_lblStartDistance";
            resources.ApplyResources(this.m_gbSorting, "m_gbSorting");
            this.m_gbSorting.Name = "m_gbSorting";
            this.m_gbSorting.TabStop = false;
            this.m_cbSorting.Controls.Add(this.m_txtRotatedToolpathPercent);
            this.m_cbSorting.Controls.Add(this.m_cbApplyStock);
            this.m_cbSorting.Controls.Add(this.m_cbApplyLinking);
            this.m_cbSorting.Controls.Add(this.m_cbTransformSortBy);
            this.m_cbSorting.Controls.Add(this.m_lblApplyStock);
            this.m_cbSorting.Controls.Add(this.m_lblApplyLinking);
            this.m_cbSorting.Controls.Add(this.m_lblSortBy);
            this.m_cbSorting.Controls.Add(label2);
            resources.ApplyResources(this.m_cbSorting, "m_cbSorting");
            this.m_cbSorting.Name = "m_cbSorting";
            this.m_cbSorting.TabStop = false;
            resources.ApplyResources(this.m_txtRotatedToolpathPercent, "m_txtRotatedToolpathPercent");
            this.m_txtRotatedToolpathPercent.Name = "m_txtRotatedToolpathPercent";
            this.m_txtRotatedToolpathPercent.TextChanged += new EventHandler(this.m_txtRotatedToolpathPercent_TextChanged);
            this.m_txtRotatedToolpathPercent.Enter += new EventHandler(this.m_txtRotatedToolpathPercent_Enter);
            this.m_cbApplyStock.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbApplyStock, "m_cbApplyStock");
            this.m_cbApplyStock.Name = "m_cbApplyStock";
            this.m_cbApplyStock.SelectedIndexChanged += new EventHandler(this.m_cbApplyStock_SelectedIndexChanged);
            this.m_cbApplyStock.Enter += new EventHandler(this.m_cbApplyStock_Enter);
            this.m_cbApplyLinking.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbApplyLinking, "m_cbApplyLinking");
            this.m_cbApplyLinking.Name = "m_cbApplyLinking";
            this.m_cbApplyLinking.SelectedIndexChanged += new EventHandler(this.m_cbApplyLinking_SelectedIndexChanged);
            this.m_cbApplyLinking.Enter += new EventHandler(this.m_cbApplyLinking_Enter);
            this.m_cbTransformSortBy.FormattingEnabled = true;
            resources.ApplyResources(this.m_cbTransformSortBy, "m_cbTransformSortBy");
            this.m_cbTransformSortBy.Name = "m_cbTransformSortBy";
            this.m_cbTransformSortBy.SelectedIndexChanged += new EventHandler(this.m_cbTransformSortBy_SelectedIndexChanged);
            this.m_cbTransformSortBy.Enter += new EventHandler(this.m_cbTransformSortBy_Enter);
            resources.ApplyResources(this.m_lblApplyStock, "m_lblApplyStock");
            this.m_lblApplyStock.Name = "m_lblApplyStock";
            resources.ApplyResources(this.m_lblApplyLinking, "m_lblApplyLinking");
            this.m_lblApplyLinking.Name = "m_lblApplyLinking";
            resources.ApplyResources(this.m_lblSortBy, "m_lblSortBy");
            this.m_lblSortBy.Name = "m_lblSortBy";
            this.AcceptButton = this.m_btnOk;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            base.Controls.Add(this.m_cbSorting);
            base.Controls.Add(this.m_gbSorting);
            base.Controls.Add(this.m_gbTransform);
            base.Controls.Add(this.m_gbRotate);
            base.Controls.Add(this.m_gbOrientation);
            base.Controls.Add(this.m_btnOk);
            base.Controls.Add(this.m_btnCancel);
            base.Controls.Add(this.m_picDisplay);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RoughingParamsTransformRotateDlg";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.RoughingParamsTransformRotateDlg_Load);
            ((ISupportInitialize) this.m_picDisplay).EndInit();
            this.m_gbOrientation.ResumeLayout(false);
            this.m_gbOrientation.PerformLayout();
            this.m_gbRotate.ResumeLayout(false);
            this.m_gbRotate.PerformLayout();
            this.m_gbTransform.ResumeLayout(false);
            this.m_gbTransform.PerformLayout();
            this.m_cbSorting.ResumeLayout(false);
            this.m_cbSorting.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the container if one exists. The finally makes sure the base form is disposed
        /// even if that call throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True means an explicit Dispose call, which may release managed members. False comes
            // from finalization, and then only the base form is told.
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        // Disposes the components that the container owns.
                        this.components.Dispose();
                    }
                }
                finally
                {
                    // This runs even if disposing the container throws, so the form's own handle
                    // and child controls are still released.
                    base.Dispose(true);
                }
            }
            else
            {
                // During finalization, other managed objects may already be gone, so the container
                // is not touched.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Edits the axis direction in a shared point-entry dialog. The stored X, Y and Z change
        /// only when it closes with OK; any other result keeps the old direction.
        /// </summary>
        private void m_btnAxisDirection_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it after the result is read.
            using (MachParamsGougeCheckDirectionAxisSelectionDlg dlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                // The point dialog receives both the parent dialog and this form.
                dlg.m_pParentDlg = this.m_pParentDlg;
                dlg.m_pDialog = this;
                dlg.Text = "Select direction axis point";
                // These seed the dialog with the current stored direction, so pressing OK without
                // edits writes the same three values back.
                dlg.SetX(this.m_scRoughingParamsTransformRotate.RotationAxisDirectionX);
                dlg.SetY(this.m_scRoughingParamsTransformRotate.RotationAxisDirectionY);
                dlg.SetZ(this.m_scRoughingParamsTransformRotate.RotationAxisDirectionZ);
                // Passing this form as owner keeps the point dialog modal above it.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The three components are copied as returned. No normalization or zero-length
                    // check is done here.
                    this.m_scRoughingParamsTransformRotate.RotationAxisDirectionX = dlg.GetX();
                    this.m_scRoughingParamsTransformRotate.RotationAxisDirectionY = dlg.GetY();
                    this.m_scRoughingParamsTransformRotate.RotationAxisDirectionZ = dlg.GetZ();
                }
            }
        }

        /// <summary>
        /// Same flow as the direction button, but for the rotation axis base point.
        /// </summary>
        private void m_btnBasePoint_Click(object sender, EventArgs e)
        {
            // Same pattern as the direction button: the dialog is disposed at the end of the using
            // block, and only OK writes back.
            using (MachParamsGougeCheckDirectionAxisSelectionDlg dlg = new MachParamsGougeCheckDirectionAxisSelectionDlg())
            {
                dlg.m_pParentDlg = this.m_pParentDlg;
                dlg.m_pDialog = this;
                dlg.Text = "Select base point";
                // Seeds the dialog with the current base point.
                dlg.SetX(this.m_scRoughingParamsTransformRotate.RotationAxisBasePointX);
                dlg.SetY(this.m_scRoughingParamsTransformRotate.RotationAxisBasePointY);
                dlg.SetZ(this.m_scRoughingParamsTransformRotate.RotationAxisBasePointZ);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The base point is written only when the dialog returns OK.
                    this.m_scRoughingParamsTransformRotate.RotationAxisBasePointX = dlg.GetX();
                    this.m_scRoughingParamsTransformRotate.RotationAxisBasePointY = dlg.GetY();
                    this.m_scRoughingParamsTransformRotate.RotationAxisBasePointZ = dlg.GetZ();
                }
            }
        }

        /// <summary>
        /// Nothing to do here. The button's DialogResult closes the form, and the parameters were
        /// already updated as each field changed.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancel does not cause validation, so it closes even while a field holds odd text. Values
        /// already written into the parameters are not restored here.
        /// </summary>
        private void m_btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter handlers pick the preview from the stored value, not from the combo box. A value
        /// outside the listed cases leaves the current picture unchanged.
        /// </summary>
        private void m_cbAxisDirection_Enter(object sender, EventArgs e)
        {
            // This reads the stored type, which the SelectedIndexChanged handler keeps in step
            // with the combo box.
            TransformOrientationTypes transformOrientationType = this.m_scRoughingParamsTransformRotate.TransformOrientationType;
            if (transformOrientationType == TransformOrientationTypes.OR_AxisX)
            {
                // DisplayBitmap draws into this form's picture box, so every preview goes through
                // the parent dialog.
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_x, this.m_picDisplay);
            }
            else if (transformOrientationType == TransformOrientationTypes.OR_AxisY)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_y, this.m_picDisplay);
            }
            else if (transformOrientationType == TransformOrientationTypes.OR_AxisZ)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_z, this.m_picDisplay);
            }
            else if (transformOrientationType == TransformOrientationTypes.OR_AxisU)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_u, this.m_picDisplay);
            }
        }

        /// <summary>
        /// Runs both when the user picks an item and when InitControls sets SelectedIndex, so it
        /// also sets the button state on load.
        /// </summary>
        private void m_cbAxisDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored type must be updated first, because both the enabled state and the
            // picture below are read from it.
            this.m_scRoughingParamsTransformRotate.TransformOrientationType = UITypes.UI2DBTransformOrientationTypes((UITransformOrientationTypes) this.m_cbAxisDirection.SelectedIndex);
            // Leaving OR_AxisU disables the button but keeps the RotationAxisDirection values that
            // were stored.
            this.m_btnAxisDirection.Enabled = this.m_scRoughingParamsTransformRotate.TransformOrientationType == TransformOrientationTypes.OR_AxisU;
            TransformOrientationTypes transformOrientationType = this.m_scRoughingParamsTransformRotate.TransformOrientationType;
            // This is the same four-way picture choice as the Enter handler, so a selection change
            // updates the preview without a focus change.
            if (transformOrientationType == TransformOrientationTypes.OR_AxisX)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_x, this.m_picDisplay);
            }
            else if (transformOrientationType == TransformOrientationTypes.OR_AxisY)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_y, this.m_picDisplay);
            }
            else if (transformOrientationType == TransformOrientationTypes.OR_AxisZ)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_z, this.m_picDisplay);
            }
            else if (transformOrientationType == TransformOrientationTypes.OR_AxisU)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_direction_u, this.m_picDisplay);
            }
        }

        private void m_cbApplyLinking_Enter(object sender, EventArgs e)
        {
            // Reads the stored stage, not the combo box.
            LinkApplyStageTypes linkApplyStageType = this.m_scRoughingParamsTransformRotate.LinkApplyStageType;
            // Only the two listed stages have pictures; any other value keeps the previous image.
            if (linkApplyStageType != LinkApplyStageTypes.TPR_LINK_BEFORE_ROTATE)
            {
                if (linkApplyStageType == LinkApplyStageTypes.TPR_LINK_AFTER_ROTATE)
                {
                    this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_link_after_rotate, this.m_picDisplay);
                }
            }
            else
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_link_before_rotate, this.m_picDisplay);
            }
        }

        private void m_cbApplyLinking_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the chosen stage at once. Nothing is written back when the box is later
            // disabled.
            this.m_scRoughingParamsTransformRotate.LinkApplyStageType = UITypes.UI2DBLinkApplyStageTypes((UILinkApplyStageTypes) this.m_cbApplyLinking.SelectedIndex);
            LinkApplyStageTypes linkApplyStageType = this.m_scRoughingParamsTransformRotate.LinkApplyStageType;
            // This is the same two-case picture choice as the Enter handler.
            if (linkApplyStageType != LinkApplyStageTypes.TPR_LINK_BEFORE_ROTATE)
            {
                if (linkApplyStageType == LinkApplyStageTypes.TPR_LINK_AFTER_ROTATE)
                {
                    this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_link_after_rotate, this.m_picDisplay);
                }
            }
            else
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_link_before_rotate, this.m_picDisplay);
            }
        }

        private void m_cbApplyStock_Enter(object sender, EventArgs e)
        {
            // Same picture choice as the selection handler, taken from the stored stage.
            StockApplyStageTypes stockApplyStageType = this.m_scRoughingParamsTransformRotate.StockApplyStageType;
            if (stockApplyStageType != StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION)
            {
                if (stockApplyStageType == StockApplyStageTypes.TPR_APPLY_STOCK_AFTER_ROTATION)
                {
                    this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_stock_after_rotation, this.m_picDisplay);
                }
            }
            else
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_stock_before_rotation, this.m_picDisplay);
            }
        }

        private void m_cbApplyStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the stage first, so the enable test and the picture below both see the new
            // choice.
            this.m_scRoughingParamsTransformRotate.StockApplyStageType = UITypes.UI2DBStockApplyStageTypes((UIStockApplyStageTypes) this.m_cbApplyStock.SelectedIndex);
            // Linking can only be chosen when stock is applied before rotation. Disabling the
            // combo box leaves LinkApplyStageType at its last value.
            this.m_cbApplyLinking.Enabled = this.m_scRoughingParamsTransformRotate.StockApplyStageType == StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION;
            // A stage outside the two listed cases changes neither the picture nor anything else.
            StockApplyStageTypes stockApplyStageType = this.m_scRoughingParamsTransformRotate.StockApplyStageType;
            if (stockApplyStageType != StockApplyStageTypes.TPR_APPLY_STOCK_BEFORE_ROTATION)
            {
                if (stockApplyStageType == StockApplyStageTypes.TPR_APPLY_STOCK_AFTER_ROTATION)
                {
                    this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_stock_after_rotation, this.m_picDisplay);
                }
            }
            else
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_stock_before_rotation, this.m_picDisplay);
            }
        }

        private void m_cbTransformSortBy_Enter(object sender, EventArgs e)
        {
            // Four sort types have pictures. Any other value leaves the current preview.
            TransformSortTypes transformSortType = this.m_scRoughingParamsTransformRotate.TransformSortType;
            if (transformSortType == TransformSortTypes.TPR_SORT_BY_COMPLETE_TOOLPATH)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_complete_toolpath, this.m_picDisplay);
            }
            else if (transformSortType == TransformSortTypes.TPR_SORT_BY_PASSES)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_passes, this.m_picDisplay);
            }
            else if (transformSortType == TransformSortTypes.TPR_SORT_BY_SLICES)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_slices, this.m_picDisplay);
            }
            else if (transformSortType == TransformSortTypes.TPR_SORT_BY_PARTIAL_TOOLPATH)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_partial_toolpath, this.m_picDisplay);
            }
        }

        private void m_cbTransformSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the index back to the stored sort type before the enable rule reads it.
            this.m_scRoughingParamsTransformRotate.TransformSortType = UITypes.UI2DBTransformSortTypes((UITransformSortTypes) this.m_cbTransformSortBy.SelectedIndex);
            // The percentage applies only to sorting by partial toolpath, so the field is disabled
            // for the other orders. Its stored value is kept.
            this.m_txtRotatedToolpathPercent.Enabled = this.m_scRoughingParamsTransformRotate.TransformSortType == TransformSortTypes.TPR_SORT_BY_PARTIAL_TOOLPATH;
            // Reads the value just stored to choose the picture.
            TransformSortTypes transformSortType = this.m_scRoughingParamsTransformRotate.TransformSortType;
            if (transformSortType == TransformSortTypes.TPR_SORT_BY_COMPLETE_TOOLPATH)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_complete_toolpath, this.m_picDisplay);
            }
            else if (transformSortType == TransformSortTypes.TPR_SORT_BY_PASSES)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_passes, this.m_picDisplay);
            }
            else if (transformSortType == TransformSortTypes.TPR_SORT_BY_SLICES)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_slices, this.m_picDisplay);
            }
            else if (transformSortType == TransformSortTypes.TPR_SORT_BY_PARTIAL_TOOLPATH)
            {
                this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_sort_by_partial_toolpath, this.m_picDisplay);
            }
        }

        private void m_txtRotatedToolpathPercent_Enter(object sender, EventArgs e)
        {
            // A disabled text box cannot take focus, so this preview appears only while sorting by
            // partial toolpath.
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_rotated_toolpath_percent, this.m_picDisplay);
        }

        /// <summary>
        /// Text handlers run on every keystroke and write straight into the parameters. m_value is
        /// shared scratch, not this field's own state.
        /// </summary>
        private void m_txtRotatedToolpathPercent_TextChanged(object sender, EventArgs e)
        {
            // The parent dialog does the parsing, so what empty or non-numeric text turns into is
            // decided there.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtRotatedToolpathPercent);
            // Negative entries become zero. Writing "0" back fires this handler again; the second
            // pass reads 0, skips this branch and stores it, so the re-entry stops after one
            // level.
            if (this.m_value < 0.0)
            {
                this.m_value = 0.0;
                // Uses plain ToString, not the format string that InitControls uses, so the text
                // written back is the default form of zero.
                this.m_txtRotatedToolpathPercent.Text = this.m_value.ToString();
            }
            // Trace for typing -5: the outer call parses -5, sets m_value to 0 and writes "0". The
            // inner call parses 0 and stores 0. The outer call then stores its m_value, which is
            // 0, so the parameter ends at 0.
            this.m_scRoughingParamsTransformRotate.RotatedToolpathPercent = this.m_value;
        }

        private void m_txtRotationAngle_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_rotation_angle, this.m_picDisplay);
        }

        private void m_txtRotationAngle_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke is parsed at once, so partly typed text is stored as whatever the
            // parent's parser makes of it.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtRotationAngle);
            // Negative angles are clamped to zero the same way, with one re-entry of this handler.
            if (this.m_value < 0.0)
            {
                this.m_value = 0.0;
                // This assignment raises TextChanged again, and that call stores 0 before this one
                // continues.
                this.m_txtRotationAngle.Text = this.m_value.ToString();
            }
            // Stores the value even when it did not change, including during InitControls.
            this.m_scRoughingParamsTransformRotate.RotationAngle = this.m_value;
        }

        private void m_txtStartAngle_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_start_angle, this.m_picDisplay);
        }

        private void m_txtStartAngle_TextChanged(object sender, EventArgs e)
        {
            // Runs during InitControls as well, so the stored start angle is rewritten from its
            // own formatted text.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtStartAngle);
            // Same clamp to zero and single re-entry as the other fields.
            if (this.m_value < 0.0)
            {
                this.m_value = 0.0;
                this.m_txtStartAngle.Text = this.m_value.ToString();
            }
            // Reached on both levels of a clamp, and both levels store 0.
            this.m_scRoughingParamsTransformRotate.StartAngle = this.m_value;
        }

        private void m_txtStartDistance_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_start_distance, this.m_picDisplay);
        }

        private void m_txtStartDistance_TextChanged(object sender, EventArgs e)
        {
            // Parses the start distance through the parent on every edit.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtStartDistance);
            // Same clamp to zero and single re-entry as the other fields.
            if (this.m_value < 0.0)
            {
                this.m_value = 0.0;
                this.m_txtStartDistance.Text = this.m_value.ToString();
            }
            // The start distance is stored as soon as the text changes, with no further range
            // check.
            this.m_scRoughingParamsTransformRotate.StartDistance = this.m_value;
        }

        private void m_txtStepoverDistance_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_stepover_distance, this.m_picDisplay);
        }

        private void m_txtStepoverDistance_TextChanged(object sender, EventArgs e)
        {
            // Parses the stepover distance through the parent on every edit.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtStepoverDistance);
            // Same clamp to zero and single re-entry as the other fields.
            if (this.m_value < 0.0)
            {
                this.m_value = 0.0;
                this.m_txtStepoverDistance.Text = this.m_value.ToString();
            }
            // Stores the clamped stepover distance. Zero passes through unchanged.
            this.m_scRoughingParamsTransformRotate.StepoverDistance = this.m_value;
        }

        private void m_txtSteps_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_steps, this.m_picDisplay);
        }

        private void m_txtSteps_TextChanged(object sender, EventArgs e)
        {
            // Parses the step count through the parent on every edit.
            this.m_value = this.m_pParentDlg.GetDoubleFromTextBox(this.m_txtSteps);
            // Steps is kept as a double with no rounding, so a fractional count such as 2.5 is
            // stored as typed. Negative counts are clamped to zero like the other fields.
            if (this.m_value < 0.0)
            {
                this.m_value = 0.0;
                this.m_txtSteps.Text = this.m_value.ToString();
            }
            // Stores the step count as parsed, or as zero after a clamp.
            this.m_scRoughingParamsTransformRotate.Steps = this.m_value;
        }

        /// <summary>
        /// Returns the same object passed to SetParams, not a copy. It holds every change made in
        /// the dialog, whichever button closed it.
        /// </summary>
        public RoughingParamsTransformRotate GetParams()
        {
            // Returns null if SetParams was never called.
            return this.m_scRoughingParamsTransformRotate;
        }

        /// <summary>
        /// The direction and base-point buttons show the same preview image.
        /// </summary>
        private void m_btnAxisDirection_Enter(object sender, EventArgs e)
        {
            // Both buttons use this one picture, so moving focus between them leaves the preview
            // unchanged.
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_and_base_point, this.m_picDisplay);
        }

        private void m_btnBasePoint_Enter(object sender, EventArgs e)
        {
            this.m_pParentDlg.DisplayBitmap(Module1.transform_rotate_axis_and_base_point, this.m_picDisplay);
        }

        /// <summary>
        /// Keeps the reference rather than a copy. This must be called before the form loads,
        /// because InitControls dereferences it.
        /// </summary>
        public void SetParams(RoughingParamsTransformRotate param)
        {
            // Passing null here makes InitControls throw on Load.
            this.m_scRoughingParamsTransformRotate = param;
        }

        /// <summary>
        /// Controls are filled on Load rather than in the constructor, so SetParams and the parent
        /// dialog can be supplied after construction.
        /// </summary>
        private void RoughingParamsTransformRotateDlg_Load(object sender, EventArgs e)
        {
            // Load is raised once, before the form is first shown, so the controls hold the
            // parameters before the user can interact.
            this.InitControls();
        }
    }
}
