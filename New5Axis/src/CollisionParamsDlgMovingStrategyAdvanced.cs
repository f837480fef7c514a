/*
 * A modal dialog that edits the moving-strategy options in a GougeCheckParameters value: two
 * non-negative distances and five flags. The caller sets m_pParentDlg and calls SetParams before
 * showing the form, the Load handler fills the controls from the held parameters, and each
 * CheckedChanged or TextChanged handler writes its control back into them at once. OK and Cancel
 * only set DialogResult, so GetParams returns whatever the handlers last stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace New5Axis
{
  public class CollisionParamsDlgMovingStrategyAdvanced : System.Windows.Forms.Form
  {
    /// <summary>
    /// Used only to parse the distance text boxes. It must be set before Load, because the Text
    /// assignments in InitControls already raise TextChanged, which calls it.
    /// </summary>
    public MachParamsDlg m_pParentDlg;
    public System.Resources.ResourceManager m_ResourceManager;

    object[] m_TmpArray = null;

    /// <summary>
    /// Read by InitControls and then overwritten one field at a time by the change handlers.
    /// GetParams hands back this field.
    /// </summary>
    GougeCheckParameters m_scGougeCheckParameters;

	  /// <summary>
	  /// Scratch value shared by InitControls and both text handlers. It holds no state between
	  /// calls.
	  /// </summary>
	  double m_value;
	  System.Windows.Forms.Label m_lblMaxInwardDistance4ProjectTool;
	  System.Windows.Forms.Label m_lblMaxOutwardDistance4MoveTool;
	  System.Windows.Forms.CheckBox m_chkProjectToolOnDirFlg;
	  System.Windows.Forms.CheckBox m_chkMoveToolOutwardsFlg;
	  System.Windows.Forms.CheckBox m_chkProjectToolInwardsFlg;
	  System.Windows.Forms.CheckBox m_chkRemoveAreasWhereProjectToolFails;
	  System.Windows.Forms.CheckBox m_chkReverseProjectionDirFlg;
	  System.Windows.Forms.TextBox m_txtMaxInwardDistance4ProjectTool;
	  System.Windows.Forms.TextBox m_txtMaxOutwardDistance4MoveTool;
	  private System.Windows.Forms.Button m_btnOk;
	  private System.Windows.Forms.Button m_btnCancel;
	  
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public CollisionParamsDlgMovingStrategyAdvanced()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    //----------------------------------------------------
    public void SetParams( GougeCheckParameters param)
    {
      // Must run before the form loads, since InitControls reads every field from here.
      m_scGougeCheckParameters = param;
    }

    //----------------------------------------------------
    public GougeCheckParameters GetParams()
    {
      return m_scGougeCheckParameters;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    //-----------------------------------------------------
    void InitControls()
    {
      // Setting Text raises m_txtMaxOutwardDistance4MoveTool_TextChanged, which parses the
      // formatted string and stores it back, so the stored distance takes on the displayed
      // precision.
      m_value = m_scGougeCheckParameters.MaxOutwardDistance4MoveTool;
      m_txtMaxOutwardDistance4MoveTool.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

      m_value = m_scGougeCheckParameters.MaxInwardDistance4ProjectTool;
      m_txtMaxInwardDistance4ProjectTool.Text = m_value.ToString(MachParamsDlg.GetDoubleFormatString());

      // Setting Checked raises CheckedChanged only when the box state actually changes, and that
      // handler writes the same value back.
      m_chkProjectToolOnDirFlg.Checked = m_scGougeCheckParameters.ProjectToolOnDirFlg;
      m_chkMoveToolOutwardsFlg.Checked = m_scGougeCheckParameters.MoveToolOutwardsFlg;
      m_chkProjectToolInwardsFlg.Checked = m_scGougeCheckParameters.ProjectToolInwardsFlg;
      m_chkRemoveAreasWhereProjectToolFails.Checked = m_scGougeCheckParameters.RemoveAreasWhereProjectToolFails;
      m_chkReverseProjectionDirFlg.Checked = m_scGougeCheckParameters.ReverseProjectionDirFlg;
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
		  System.ComponentModel.ComponentResourceManager resources=null;
		  resources = new System.ComponentModel.ComponentResourceManager(typeof(CollisionParamsDlgMovingStrategyAdvanced));
		  this.m_lblMaxInwardDistance4ProjectTool = new System.Windows.Forms.Label();
		  this.m_lblMaxOutwardDistance4MoveTool = new System.Windows.Forms.Label();
		  this.m_chkProjectToolOnDirFlg = new System.Windows.Forms.CheckBox();
		  this.m_chkMoveToolOutwardsFlg = new System.Windows.Forms.CheckBox();
		  this.m_chkProjectToolInwardsFlg = new System.Windows.Forms.CheckBox();
		  this.m_chkRemoveAreasWhereProjectToolFails = new System.Windows.Forms.CheckBox();
		  this.m_chkReverseProjectionDirFlg = new System.Windows.Forms.CheckBox();
		  this.m_txtMaxInwardDistance4ProjectTool = new System.Windows.Forms.TextBox();
		  this.m_txtMaxOutwardDistance4MoveTool = new System.Windows.Forms.TextBox();
		  this.m_btnOk = new System.Windows.Forms.Button();
		  this.m_btnCancel = new System.Windows.Forms.Button();
		  this.SuspendLayout();
		  // 
		  // m_lblMaxInwardDistance4ProjectTool
		  // 
		  resources.ApplyResources(this.m_lblMaxInwardDistance4ProjectTool, "m_lblMaxInwardDistance4ProjectTool");
		  this.m_lblMaxInwardDistance4ProjectTool.Name = "m_lblMaxInwardDistance4ProjectTool";
		  // 
		  // m_lblMaxOutwardDistance4MoveTool
		  // 
		  resources.ApplyResources(this.m_lblMaxOutwardDistance4MoveTool, "m_lblMaxOutwardDistance4MoveTool");
		  this.m_lblMaxOutwardDistance4MoveTool.Name = "m_lblMaxOutwardDistance4MoveTool";
		  // 
		  // m_chkProjectToolOnDirFlg
		  // 
		  resources.ApplyResources(this.m_chkProjectToolOnDirFlg, "m_chkProjectToolOnDirFlg");
		  this.m_chkProjectToolOnDirFlg.Name = "m_chkProjectToolOnDirFlg";
		  this.m_chkProjectToolOnDirFlg.UseVisualStyleBackColor = true;
		  this.m_chkProjectToolOnDirFlg.Enter += new System.EventHandler(this.m_chkProjectToolOnDirFlg_Enter);
		  this.m_chkProjectToolOnDirFlg.CheckedChanged += new System.EventHandler(this.m_chkProjectToolOnDirFlg_CheckedChanged);
		  // 
		  // m_chkMoveToolOutwardsFlg
		  // 
		  resources.ApplyResources(this.m_chkMoveToolOutwardsFlg, "m_chkMoveToolOutwardsFlg");
		  this.m_chkMoveToolOutwardsFlg.Name = "m_chkMoveToolOutwardsFlg";
		  this.m_chkMoveToolOutwardsFlg.UseVisualStyleBackColor = true;
		  this.m_chkMoveToolOutwardsFlg.Enter += new System.EventHandler(this.m_chkMoveToolOutwardsFlg_Enter);
		  this.m_chkMoveToolOutwardsFlg.CheckedChanged += new System.EventHandler(this.m_chkMoveToolOutwardsFlg_CheckedChanged);
		  // 
		  // m_chkProjectToolInwardsFlg
		  // 
		  resources.ApplyResources(this.m_chkProjectToolInwardsFlg, "m_chkProjectToolInwardsFlg");
		  this.m_chkProjectToolInwardsFlg.Name = "m_chkProjectToolInwardsFlg";
		  this.m_chkProjectToolInwardsFlg.UseVisualStyleBackColor = true;
		  this.m_chkProjectToolInwardsFlg.Enter += new System.EventHandler(this.m_chkProjectToolInwardsFlg_Enter);
		  this.m_chkProjectToolInwardsFlg.CheckedChanged += new System.EventHandler(this.m_chkProjectToolInwardsFlg_CheckedChanged);
		  // 
		  // m_chkRemoveAreasWhereProjectToolFails
		  // 
		  resources.ApplyResources(this.m_chkRemoveAreasWhereProjectToolFails, "m_chkRemoveAreasWhereProjectToolFails");
		  this.m_chkRemoveAreasWhereProjectToolFails.Name = "m_chkRemoveAreasWhereProjectToolFails";
		  this.m_chkRemoveAreasWhereProjectToolFails.UseVisualStyleBackColor = true;
		  this.m_chkRemoveAreasWhereProjectToolFails.Enter += new System.EventHandler(this.m_chkRemoveAreasWhereProjectToolFails_Enter);
		  this.m_chkRemoveAreasWhereProjectToolFails.CheckedChanged += new System.EventHandler(this.m_chkRemoveAreasWhereProjectToolFails_CheckedChanged);
		  // 
		  // m_chkReverseProjectionDirFlg
		  // 
		  resources.ApplyResources(this.m_chkReverseProjectionDirFlg, "m_chkReverseProjectionDirFlg");
		  this.m_chkReverseProjectionDirFlg.Name = "m_chkReverseProjectionDirFlg";
		  this.m_chkReverseProjectionDirFlg.UseVisualStyleBackColor = true;
		  this.m_chkReverseProjectionDirFlg.Enter += new System.EventHandler(this.m_chkReverseProjectionDirFlg_Enter);
		  this.m_chkReverseProjectionDirFlg.CheckedChanged += new System.EventHandler(this.m_chkReverseProjectionDirFlg_CheckedChanged);
		  // 
		  // m_txtMaxInwardDistance4ProjectTool
		  // 
		  resources.ApplyResources(this.m_txtMaxInwardDistance4ProjectTool, "m_txtMaxInwardDistance4ProjectTool");
		  this.m_txtMaxInwardDistance4ProjectTool.Name = "m_txtMaxInwardDistance4ProjectTool";
		  this.m_txtMaxInwardDistance4ProjectTool.TextChanged += new System.EventHandler(this.m_txtMaxInwardDistance4ProjectTool_TextChanged);
		  this.m_txtMaxInwardDistance4ProjectTool.Enter += new System.EventHandler(this.m_txtMaxInwardDistance4ProjectTool_Enter);
		  // 
		  // m_txtMaxOutwardDistance4MoveTool
		  // 
		  resources.ApplyResources(this.m_txtMaxOutwardDistance4MoveTool, "m_txtMaxOutwardDistance4MoveTool");
		  this.m_txtMaxOutwardDistance4MoveTool.Name = "m_txtMaxOutwardDistance4MoveTool";
		  this.m_txtMaxOutwardDistance4MoveTool.TextChanged += new System.EventHandler(this.m_txtMaxOutwardDistance4MoveTool_TextChanged);
		  this.m_txtMaxOutwardDistance4MoveTool.Enter += new System.EventHandler(this.m_txtMaxOutwardDistance4MoveTool_Enter);
		  // 
		  // m_btnOk
		  // 
		  this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		  resources.ApplyResources(this.m_btnOk, "m_btnOk");
		  this.m_btnOk.Name = "m_btnOk";
		  // 
		  // m_btnCancel
		  // 
		  this.m_btnCancel.CausesValidation = false;
		  this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		  resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
		  this.m_btnCancel.Name = "m_btnCancel";
		  // 
		  // CollisionParamsDlgMovingStrategyAdvanced
		  // 
		  this.AcceptButton = this.m_btnOk;
		  resources.ApplyResources(this, "$this");
		  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		  this.CancelButton = this.m_btnCancel;
		  this.Controls.Add(this.m_btnOk);
		  this.Controls.Add(this.m_btnCancel);
		  this.Controls.Add(this.m_txtMaxOutwardDistance4MoveTool);
		  this.Controls.Add(this.m_lblMaxOutwardDistance4MoveTool);
		  this.Controls.Add(this.m_txtMaxInwardDistance4ProjectTool);
		  this.Controls.Add(this.m_lblMaxInwardDistance4ProjectTool);
		  this.Controls.Add(this.m_chkReverseProjectionDirFlg);
		  this.Controls.Add(this.m_chkRemoveAreasWhereProjectToolFails);
		  this.Controls.Add(this.m_chkProjectToolInwardsFlg);
		  this.Controls.Add(this.m_chkMoveToolOutwardsFlg);
		  this.Controls.Add(this.m_chkProjectToolOnDirFlg);
		  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		  this.MaximizeBox = false;
		  this.MinimizeBox = false;
		  this.Name = "CollisionParamsDlgMovingStrategyAdvanced";
		  this.ShowIcon = false;
		  this.ShowInTaskbar = false;
		  this.Load += new System.EventHandler(this.CollisionParamsDlgMovingStrategyAdvanced_Load);
		  this.ResumeLayout(false);
		  this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Each flag handler mirrors one check box into its matching parameter, with no cross-checks
    /// between flags.
    /// </summary>
    void m_chkProjectToolOnDirFlg_CheckedChanged(object sender, System.EventArgs e)
    {
      m_scGougeCheckParameters.ProjectToolOnDirFlg = m_chkProjectToolOnDirFlg.Checked;
    }


    void m_chkMoveToolOutwardsFlg_CheckedChanged(object sender, System.EventArgs e)
    {
      m_scGougeCheckParameters.MoveToolOutwardsFlg = m_chkMoveToolOutwardsFlg.Checked;
    }


    void m_chkProjectToolInwardsFlg_CheckedChanged(object sender, System.EventArgs e)
    {
      m_scGougeCheckParameters.ProjectToolInwardsFlg = m_chkProjectToolInwardsFlg.Checked;
    }


    void m_chkRemoveAreasWhereProjectToolFails_CheckedChanged(object sender, System.EventArgs e)
    {
      m_scGougeCheckParameters.RemoveAreasWhereProjectToolFails = m_chkRemoveAreasWhereProjectToolFails.Checked;
    }


    void m_chkReverseProjectionDirFlg_CheckedChanged(object sender, System.EventArgs e)
    {
      m_scGougeCheckParameters.ReverseProjectionDirFlg = m_chkReverseProjectionDirFlg.Checked;
    }


    void m_txtMaxOutwardDistance4MoveTool_TextChanged(object sender, System.EventArgs e)
    {
      m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtMaxOutwardDistance4MoveTool);
      // Negative input is clamped to zero. For example, "-2.5" parses to -2.5, so m_value becomes
      // 0 and the text is rewritten as "0". That rewrite raises this handler again, which parses 0
      // and stores 0.
      if( m_value < 0.0)
      {
        m_value = 0.0;
        // Unlike InitControls, no format string is passed here, so the clamped text uses the
        // default double formatting.
        m_txtMaxOutwardDistance4MoveTool.Text = m_value.ToString();
      }
      m_scGougeCheckParameters.MaxOutwardDistance4MoveTool = m_value;
    }


    /// <summary>
    /// Same clamp-to-zero rule as the outward distance, applied to the inward projection limit.
    /// </summary>
    void m_txtMaxInwardDistance4ProjectTool_TextChanged(object sender, System.EventArgs e)
    {
      m_value = m_pParentDlg.GetDoubleFromTextBox(m_txtMaxInwardDistance4ProjectTool);
      if( m_value < 0.0)
      {
        m_value = 0.0;
        m_txtMaxInwardDistance4ProjectTool.Text = m_value.ToString();
      }
      m_scGougeCheckParameters.MaxInwardDistance4ProjectTool = m_value;
    }


    void CollisionParamsDlgMovingStrategyAdvanced_Load(object sender, System.EventArgs e)
    {
      // Controls are filled on Load rather than in the constructor, so SetParams can be called
      // after construction.
      InitControls();
    }


    /// <summary>
    /// This and the other Enter handlers are empty but subscribed in InitializeComponent. Deleting
    /// one means removing its subscription too.
    /// </summary>
    void m_chkProjectToolOnDirFlg_Enter(object sender, System.EventArgs e)
    {
    }


    void m_chkMoveToolOutwardsFlg_Enter(object sender, System.EventArgs e)
    {
    }


    void m_chkProjectToolInwardsFlg_Enter(object sender, System.EventArgs e)
    {
    }


    void m_chkRemoveAreasWhereProjectToolFails_Enter(object sender, System.EventArgs e)
    {
    }


    void m_chkReverseProjectionDirFlg_Enter(object sender, System.EventArgs e)
    {
    }


    void m_txtMaxOutwardDistance4MoveTool_Enter(object sender, System.EventArgs e)
    {
    }


    void m_txtMaxInwardDistance4ProjectTool_Enter(object sender, System.EventArgs e)
    {
    }

  }
}
