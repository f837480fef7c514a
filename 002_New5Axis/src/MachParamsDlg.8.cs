using System;
using System.Resources;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace New5Axis
{
	public partial class MachParamsDlg: Form
	{
		/// <summary>
		/// F1 on a tab page opens the same help as the Help button. Handled stops the event from
		/// reaching the form as well.
		/// </summary>
		private void TabPage_HelpRequested(object sender, HelpEventArgs e)
		{
			m_btnHelp_Click(this, e);
			e.Handled = true;
		}

		/// <summary>
		/// Opens the module's help file, New5Axis.html beside the module, at the topic of the
		/// current tab; each topic's anchor is the tab page's name.
		/// </summary>
		private void m_btnHelp_Click(object sender, EventArgs e)
		{
			string helpFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(MachParamsDlg).Assembly.Location), "New5Axis.html");
			Help.ShowHelp(this, helpFile, HelpNavigator.Topic, m_tabControlMain.SelectedTab.Name);
		}

		private void m_btnSelectTool_Click(object sender, EventArgs e)
		{
			int sel_tool;
			// A return of 0 means a tool was chosen. Any other result leaves the dialog unchanged.
			sel_tool = Module1.SelectTool(m_scMachParams,true);
			if(sel_tool == 0)
			{
				// A new tool resets surface speed to its default before speeds and feeds are
				// derived from it.
				m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
				UpdateToolInfo();
				//update cutting parameters
				if(m_chkCalcSpeedAuto.Checked == true)
					CalcControlsSPF();

				// Only tool class 0 lets the user choose between programming to the tip or the
				// center. Every other class is forced to the tip (ProgramTool 0), and the choice
				// is disabled.
				if(m_scToolParams.ToolClass == 0) 
				{
					bool tip4A = ((m_scToolParams.ProgramTool == 0)?true:false);
					bool center4A = ((tip4A==true)?false:true);
					
					m_lblProgramToTool.Enabled =  true;	
					m_rbProgramToToolTip.Enabled = true;
					m_rbProgramToToolCenter.Enabled = true;
					m_rbProgramToToolTip.Checked = tip4A;
					m_rbProgramToToolCenter.Checked = center4A;
				}
				else
				{
					m_lblProgramToTool.Enabled = false;	
					m_rbProgramToToolTip.Enabled = false;
					m_rbProgramToToolCenter.Enabled = false;
					m_scToolParams.ProgramTool = 0;
					m_rbProgramToToolTip.Checked = true;
					m_rbProgramToToolCenter.Checked = false;
				}
			}
		}

		private void m_btnSelectMaterial_Click(object sender, EventArgs e)
		{
			int sel_mat;
			sel_mat = Module1.SelectMaterial(m_scMachParams,true);
			// As with tool selection, 0 means a material was chosen.
			if(sel_mat == 0)
			{
				UpdateMaterialInfo();
				if(m_chkCalcSpeedAuto.Checked)
				{
					// Speeds are recalculated from the default surface speed only when automatic
					// calculation is on. Otherwise the user's figures stay.
					m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
					CalcControlsSPF();
				}
			}
		}
		
		private void m_rbProgramToToolTip_CheckedChanged(object sender, EventArgs e)
		{
			// The Focused check makes only a user click change ProgramTool. Setting Checked in
			// code, as the tool selection does, leaves the stored value alone.
			if(m_rbProgramToToolTip.Focused)
				m_scToolParams.ProgramTool = 0;
		}

		private void m_rbProgramToToolCenter_CheckedChanged(object sender, EventArgs e)
		{
			if(m_rbProgramToToolCenter.Focused)
				m_scToolParams.ProgramTool = 1;
		}

		private void m_txtToolNumber_TextChanged(object sender, EventArgs e)
		{
			// The stored value follows every keystroke. EvalAsInt on leave then tidies the text.
			int text_int = GetIntFromTextBox(m_txtToolNumber);
			m_scToolParams.ToolNumber = text_int;
		}
		private void m_txtToolNumber_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtToolNumber);
		}

		private void m_txtToolNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The KeyPress filter rejects characters an integer field cannot hold.
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtLengthOffset_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtLengthOffset);
			m_scToolParams.LengthOffset = text_int;
		}

		private void m_txtLengthOffset_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtLengthOffset);
		}

		private void m_txtLengthOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtDiameterOffset_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtDiameterOffset);
			m_scToolParams.DiameterOffset = text_int;
		}

		private void m_txtDiameterOffset_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtDiameterOffset);
		}
		private void m_txtDiameterOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtWorkOffset_TextChanged(object sender, EventArgs e)
		{
			int text_int = GetIntFromTextBox(m_txtWorkOffset);
			m_scToolParams.WorkOffset = text_int;
		}

		private void m_txtWorkOffset_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtWorkOffset);
		}

		private void m_txtWorkOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_txtGaugeLengthX_TextChanged(object sender, EventArgs e)
		{
			double text_double = GetDoubleFromTextBox(m_txtGaugeLengthX);
			m_scToolParams.GaugeLengthX = text_double;
		}

		private void m_txtGaugeLengthX_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtGaugeLengthX);
		}

		private void m_txtGaugeLengthX_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtGaugeLengthZ_TextChanged(object sender, EventArgs e)
		{
			double text_double = GetDoubleFromTextBox(m_txtGaugeLengthZ);
			m_scToolParams.GaugeLengthZ = text_double;			
		}

		private void m_txtGaugeLengthZ_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtGaugeLengthZ);
		}

		private void m_txtGaugeLengthZ_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_cbCoolant_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scToolParams.Coolant = UITypes.UI2DBCoolantTypes((UICoolantTypes)m_cbCoolant.SelectedIndex);
		}

		private void m_txtToolDiameter_TextChanged(object sender, EventArgs e)
		{
			double tool_diam, tool_diam_2;
			string str_tool_desc = null;
			m_scToolParams.ToolDiameter = GetDoubleFromTextBox(m_txtToolDiameter);
			tool_diam_2 = GetDoubleFromTextBox(m_txtToolDiameter);
			tool_diam = m_scToolParams.ToolDiameter;
			
			// The description is rebuilt only for user typing, so loading a tool from code keeps
			// its catalogue description.
			if(m_txtToolDiameter.Focused) 
			{
				if(Module1.fabs(tool_diam  - tool_diam_2) > 0.0)
				{
					double cner_rad;
					cner_rad = m_scToolParams.CornerRadius;
					str_tool_desc = m_lblCustom;
					if(cner_rad > 0.0)
						str_tool_desc += string.Format("{0:f2}, {1:f2}", tool_diam_2, cner_rad);
					else
						str_tool_desc += string.Format("{0:f2}",tool_diam_2);
					
					m_scToolParams.ToolDiameter = tool_diam_2;
					m_scToolParams.ToolDescription = str_tool_desc;
					m_lblSelectedTool.Text = m_scToolParams.ToolDescription;
				}
			}
		}
		
		private void m_txtToolDiameter_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtToolDiameter);
		}

		private void m_txtToolDiameter_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtCornerRadius_TextChanged(object sender, EventArgs e)
		{
			double cner_rad, cner_rad_2, tool_diam;
			string str_tool_desc = null;
			m_scToolParams.CornerRadius = GetDoubleFromTextBox(m_txtCornerRadius);
			cner_rad = m_scToolParams.CornerRadius;
			cner_rad_2 = GetDoubleFromTextBox(m_txtCornerRadius);

			if(m_txtCornerRadius.Focused)
			{
				if(Module1.fabs(cner_rad  - cner_rad_2) > 0.0)
				{
					tool_diam = m_scToolParams.ToolDiameter;
					str_tool_desc = m_lblCustom;
					// A corner radius of zero or less is left out of the description.
					if(cner_rad_2 > 0.0)
						str_tool_desc += string.Format("{0:f2}, {1:f2}", tool_diam, cner_rad_2);
					else
						str_tool_desc += string.Format("{0:f2}", tool_diam);

					m_scToolParams.CornerRadius = cner_rad_2;
					m_scToolParams.ToolDescription = str_tool_desc;
					m_lblSelectedTool.Text = m_scToolParams.ToolDescription;
				}
			}
		}
		
		private void m_txtCornerRadius_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtCornerRadius);
		}

		private void m_txtCornerRadius_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtNumberOfFlutes_TextChanged(object sender, EventArgs e)
		{
			m_scToolParams.NumberOfFlutes = GetIntFromTextBox(m_txtNumberOfFlutes);
			int flutes, flutes_2;
			flutes = m_scToolParams.NumberOfFlutes;
			flutes_2 = GetIntFromTextBox(m_txtNumberOfFlutes);
			
			if(m_txtNumberOfFlutes.Focused && flutes != flutes_2)
				m_scToolParams.NumberOfFlutes = flutes_2;
		}

		private void m_txtNumberOfFlutes_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtNumberOfFlutes);
		}

		private void m_txtNumberOfFlutes_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_cbToolMaterial_SelectedIndexChanged(object sender, EventArgs e)
		{	
			int mat, mat_2;
			mat_2 = m_cbToolMaterial.SelectedIndex;
			mat = m_scToolParams.ToolMaterial;
			
			// Focus and a real index change are both required, so filling the list from code does
			// not re-run the material selection.
			if(m_cbToolMaterial.Focused && mat != mat_2) 
			{
				m_scToolParams.ToolMaterial = m_cbToolMaterial.SelectedIndex;
				// Passing false here appears to re-evaluate the material for the new tool
				// material. The same call with true opens the choice from the button.
				Module1.SelectMaterial(m_scMachParams, false);
				UpdateMaterialInfo();
				if(m_chkCalcSpeedAuto.Checked)
				{
					m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
					CalcControlsSPF();
				}
			}
		}

		private void m_btnCalcSpeed_Click(object sender, EventArgs e)
		{
			// The button always restarts from the default surface speed, whatever the user typed.
			m_scToolParams.SurfaceSpeed = m_scToolParams.DefaultSurfaceSpeed;
			CalcControlsSPF();
		}

		private void m_chkCalcSpeedAuto_CheckedChanged(object sender, EventArgs e)
		{
			bool calc_spd_auto = m_chkCalcSpeedAuto.Checked;
			m_scToolParams.CalcSpeedAuto = calc_spd_auto;
		}

		private void m_txtSpindleSpeed_TextChanged(object sender, EventArgs e)
		{
			int spd_spindle, spd_spindle_2;
			spd_spindle_2 = GetIntFromTextBox(m_txtSpindleSpeed);
			// The old value is read before the new one is stored. Comparing the two shows whether
			// the text really changed.
			spd_spindle = (int)m_scToolParams.SpindleSpeed;
			m_scToolParams.SpindleSpeed = (uint)spd_spindle_2;
			
			// Recalculating only while the box has focus keeps the Calc methods, which themselves
			// rewrite the related text boxes, from triggering each other's TextChanged handlers in
			// a loop. A change made in code, with no focus, stores the value and stops.
			if(m_txtSpindleSpeed.Focused && spd_spindle != spd_spindle_2) 
			{
				// Surface speed and both chip loads are derived from spindle speed, so all three
				// are refreshed after an edit.
				CalcControlSurfaceSpeed();
				CalcControlFeedChipLoad();
				CalcControlPlungeChipLoad();
			}
		}

		private void m_txtSpindleSpeed_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtSpindleSpeed);
			EvalAsInt(m_txtSpindleSpeed);
			// Recalculating again on leave covers text that EvalAsInt rewrote while the box still
			// held focus.
			CalcControlSurfaceSpeed();
			CalcControlFeedChipLoad();
			CalcControlPlungeChipLoad();
		}

		private void m_txtSpindleSpeed_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_cbSpindleDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_scToolParams.SpindleDirection = UITypes.UI2DBSpindleDirectionTypes((UISpindleDirectionTypes)m_cbSpindleDirection.SelectedIndex);
		}

		private void m_txtFeedRate_TextChanged(object sender, EventArgs e)
		{
			double rate, rate2;
			rate2 = GetDoubleFromTextBox(m_txtFeedRate);
			// The previous feed rate is kept for the change test below. Only the feed chip load
			// depends on it.
			rate = m_scToolParams.FeedRate;
			m_scToolParams.FeedRate = rate2;
			
			if(m_txtFeedRate.Focused && Module1.fabs(rate-rate2) > 0.0)
			{
				CalcControlFeedChipLoad();
			}
		}

		private void m_txtFeedRate_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtFeedRate);
			EvalAsDouble(m_txtFeedRate);
			CalcControlFeedChipLoad();
		}

		private void m_txtFeedRate_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_cbFeedRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			FeedRateTypes feedtype = UITypes.UI2DBFeedRateTypes((UIFeedRateTypes)m_cbFeedRate.SelectedIndex);
			
			// The rates are converted only when the type really differs, so reselecting the same
			// entry keeps the numbers the user typed.
			if(feedtype != m_scToolParams.FeedRateType) 
			{
				m_scToolParams.FeedRateType = feedtype;
				// The feed and plunge rates are recomputed from the stored chip loads in the new
				// units.
				CalcControlFeedRate();
				CalcControlPlungeRate();
			}
		}

		private void m_txtPlungeRate_TextChanged(object sender, EventArgs e)
		{
			double rate, rate2;
			rate2 = GetDoubleFromTextBox(m_txtPlungeRate);
			rate = m_scToolParams.PlungeRate;
			m_scToolParams.PlungeRate = rate2;
			
			if(m_txtPlungeRate.Focused && Module1.fabs(rate-rate2) > 0.0)
			{
				CalcControlPlungeChipLoad();
			}
		}

		private void m_txtPlungeRate_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlungeRate);
			EvalAsDouble(m_txtPlungeRate);
			CalcControlPlungeChipLoad();
		}

		private void m_txtPlungeRate_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtHighFeedRate_TextChanged(object sender, EventArgs e)
		{
			m_scToolParams.HighFeedRate = GetDoubleFromTextBox(m_txtHighFeedRate);
		}

		private void m_txtHighFeedRate_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtHighFeedRate);
		}

		private void m_txtHighFeedRate_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtSurfaceSpeed_TextChanged(object sender, EventArgs e)
		{
			double spd, spd2;
			spd2 = GetDoubleFromTextBox(m_txtSurfaceSpeed);
			spd = m_scToolParams.SurfaceSpeed;
			m_scToolParams.SurfaceSpeed = spd2;
			
			// Surface speed drives spindle speed, and spindle speed drives both rates. The order
			// matters because each step reads the value the previous one stored.
			if(m_txtSurfaceSpeed.Focused && Module1.fabs(spd - spd2) > 0.0) 
			{
				CalcControlSpeedFeed();
				CalcControlFeedRate();
				CalcControlPlungeRate();
			}
		}

		private void m_txtSurfaceSpeed_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtSurfaceSpeed);
		}

		private void m_txtSurfaceSpeed_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtFeedChipLoad_TextChanged(object sender, EventArgs e)
		{
			double chip_load, chip_load2;
			chip_load2 = GetDoubleFromTextBox(m_txtFeedChipLoad);
			chip_load = m_scToolParams.FeedChipLoad;
			m_scToolParams.FeedChipLoad = chip_load2;
			
			if(m_txtFeedChipLoad.Focused && Module1.fabs(chip_load-chip_load2) > 0.0)
			{
				// A new feed chip load changes only the feed rate. The plunge side is left alone.
				CalcControlFeedRate();
			}
		}

		private void m_txtFeedChipLoad_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtFeedChipLoad);
		}

		private void m_txtFeedChipLoad_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtPlungeChipLoad_TextChanged(object sender, EventArgs e)
		{
			double chip_load, chip_load2;
			chip_load2 = GetDoubleFromTextBox(m_txtPlungeChipLoad);
			chip_load = m_scToolParams.PlungeChipLoad;
			m_scToolParams.PlungeChipLoad = chip_load2;

			if(m_txtPlungeChipLoad.Focused && Module1.fabs(chip_load-chip_load2) > 0.0)
			{
				// A new plunge chip load changes only the plunge rate.
				CalcControlPlungeRate();
			}
		}

		private void m_txtPlungeChipLoad_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlungeChipLoad);
		}

		private void m_txtPlungeChipLoad_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtProgramNumber_TextChanged(object sender, EventArgs e)
		{
			m_scToolParams.ProgramNumber = GetIntFromTextBox(m_txtProgramNumber);
		}

		private void m_txtProgramNumber_Leave(object sender, EventArgs e)
		{
			EvalAsInt(m_txtProgramNumber);
		}

		private void m_txtProgramNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Int(e.KeyChar);
		}

		private void m_btnComments_Click(object sender, EventArgs e)
		{
			string str_None, str_Return = null;
			string strComments;
			CommentsDlg dlgComments;
			dlgComments = null;
			str_None = null;
			str_Return = null;
			
			strComments = m_scToolParams.UserComments;
			dlgComments = new CommentsDlg(strComments);
			DialogResult dlgret = dlgComments.ShowDialog();

			// Nothing changes when the comments dialog is cancelled.
			if(dlgret == DialogResult.OK)
			{
				str_None = m_ResourceManager.GetString("IDS_COMMENTS_NONE");
				str_Return = dlgComments.GetCommentText();
				str_Return.Trim();
				if(str_None.Length != str_Return.Length || String.Compare(str_Return, str_None, true) == 0)
				{
					m_scToolParams.UserComments = str_Return;
					m_btnComments.Text = str_Return;
				}
				// An empty comment shows the resource "none" text on the button.
				if(string.IsNullOrEmpty(str_Return))
				{
					m_btnComments.Text = str_None;
				}
			}
		}

		private void m_cbSpindle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SpindleTypes sp;
			sp = UITypes.UI2DBSpindleTypes((UISpindleTypes)m_cbSpindle.SelectedIndex);
			m_scToolParams.Spindle = sp;
		}

		private void m_cbTurret_SelectedIndexChanged(object sender, EventArgs e)
		{
			TurretTypes sp;
			sp = UITypes.UI2DBTurretTypes((UITurretTypes)m_cbTurret.SelectedIndex);
			m_scToolParams.Turret = sp;
		}

		private void m_txtRapidClearance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.RapidClearance = GetDoubleFromTextBox(m_txtRapidClearance);
		}

		private void m_txtRapidClearance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtRapidClearance);
		}

		private void m_txtRapidClearance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_btnRapidDistance_Click(object sender, EventArgs e)
		{
			double rad_min = 0.0;
			// The dialog is hidden while the rapid plane distance is picked, then shown again.
			this.Hide();
			rad_min = Module1.SelectRapidPlaneDist();
			// The picked distance goes to both the rapid area and the cutting parameters, and the
			// text box is updated to match.
			m_scRapidAreaParams.Distance = rad_min;
			m_scCuttingParams.RapidClearance =rad_min;
			double rad = rad_min;
			m_txtRapidClearance.Text = rad.ToString(GetDoubleFormatString());
			this.Show();
		}

		private void m_txtRapidDistance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.RapidDistance = GetDoubleFromTextBox(m_txtRapidDistance);
		}

		private void m_txtRapidDistance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtRapidDistance);
			// Negative values are clamped to zero and written back to the text box so the field
			// and the stored parameter agree.
			if(m_scCuttingParams.RapidDistance < 0.0)  
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_VALIDATION_GTE_ZERO"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.RapidDistance = 0.0;
				double m_rad = m_scCuttingParams.RapidDistance;
				m_txtRapidDistance.Text = m_rad.ToString(GetDoubleFormatString());
			}
			// The rapid distance must not be below the plunge clearance. When it is, the rapid
			// distance is raised to match the plunge clearance rather than the other way round,
			// because this is the field the user just left.
			if(m_scCuttingParams.RapidDistance < m_scCuttingParams.PlungeClearance)
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_RAPID_VALIDATION"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.RapidDistance = m_scCuttingParams.PlungeClearance;
				double rad = m_scCuttingParams.RapidDistance;
				m_txtRapidDistance.Text = rad.ToString(GetDoubleFormatString());
			}
		}

		private void m_txtRapidDistance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtPlungeClearance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.PlungeClearance = GetDoubleFromTextBox(m_txtPlungeClearance);
		}

		private void m_txtPlungeClearance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtPlungeClearance);
			// The negative check runs before the rapid/plunge check so that a clamped value of
			// zero is what gets compared against the rapid distance.
			if(m_scCuttingParams.PlungeClearance < 0.0)  
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_VALIDATION_GTE_ZERO"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.PlungeClearance = 0.0;
				double rad = m_scCuttingParams.PlungeClearance;
				m_txtPlungeClearance.Text = rad.ToString(GetDoubleFormatString());
			}
			// This is the same rapid/plunge check as in the rapid distance field. Here the plunge
			// clearance is lowered to the rapid distance, so the field being edited is the one
			// corrected.
			if(m_scCuttingParams.RapidDistance < m_scCuttingParams.PlungeClearance)
			{
				MessageBox.Show(m_ResourceManager.GetString("IDS_RAPID_VALIDATION"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				m_scCuttingParams.PlungeClearance = m_scCuttingParams.RapidDistance;
				double rad = m_scCuttingParams.PlungeClearance;
				m_txtPlungeClearance.Text = rad.ToString(GetDoubleFormatString());
			}
		}

		private void m_txtPlungeClearance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}

		private void m_txtAirMoveSafetyClearance_TextChanged(object sender, EventArgs e)
		{
			m_scCuttingParams.AirMoveSafetyClearance = GetDoubleFromTextBox(m_txtAirMoveSafetyClearance);
		}

		private void m_txtAirMoveSafetyClearance_Leave(object sender, EventArgs e)
		{
			EvalAsDouble(m_txtAirMoveSafetyClearance);
		}

		private void m_txtAirMoveSafetyClearance_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = IsNonNumericKey_Double(e.KeyChar);
		}
    }
}
