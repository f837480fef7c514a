/*
 * Reserves gouge-check groups for a morph operation and loads the gouge-check tab's four groups
 * from m_scCollisionParams into their controls. Both methods share the same state: the four-slot
 * GougeCheckParams array, the 1-based DriveGroupReservedMorph and GroupReservedMorph markers (0
 * meaning none), and four parallel sets of controls numbered 1 to 4. The reservation method claims
 * the first slot that IsEnabled reports as off and writes fixed surface and strategy settings into
 * it. It then repaints only that slot's controls inline. InitializeTabGougeCheck fills the
 * strategy lists and loads all four slots in a loop, then leaves enabled and visible state to each
 * group's own handlers. The reservation sets SelectedIndex on combo boxes, so it relies on those
 * lists already holding their items, as InitializeTabGougeCheck fills them.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace New5Axis
{
  public partial class MachParamsDlg : Form
  {
    /// <summary>
    /// Claims up to two gouge-check slots for a morph operation: a drive slot recorded in
    /// DriveGroupReservedMorph and a check slot recorded in GroupReservedMorph, each only while its
    /// marker is still 0. Returns true when both markers end up nonzero and false as soon as a
    /// needed slot cannot be found. A false from the second search leaves the first reservation
    /// written, both in m_scCollisionParams and on the controls. The U1 attribute marshals the bool
    /// result as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private bool ReserveGougeCheckGroupForMorphOperation()
    {
      // Serves only as the right-hand side of the CheckSurfaces comparisons below, so those tests
      // behave the same as testing CheckSurfaces for true.
      bool flag1 = true;
      // The drive-slot step runs only while no slot holds that role. A nonzero marker skips
      // straight to the check-slot step, so a second call does not claim a second drive slot.
      if (this.m_scCollisionParams.DriveGroupReservedMorph == 0)
      {
        // -1 marks "no free slot"; it survives the chain below only if IsEnabled returns true for
        // all four slots.
        int index = -1;
        // Tests the slots in order 0 to 3 and stops at the first one whose IsEnabled returns
        // false, so the lowest free slot wins. Example: slots 0 and 1 enabled and slot 2 off gives
        // index 2, whatever slot 3 reports.
        if (!this.m_scCollisionParams.GougeCheckParams[0].IsEnabled())
          index = 0;
        else if (!this.m_scCollisionParams.GougeCheckParams[1].IsEnabled())
          index = 1;
        else if (!this.m_scCollisionParams.GougeCheckParams[2].IsEnabled())
          index = 2;
        else if (!this.m_scCollisionParams.GougeCheckParams[3].IsEnabled())
          index = 3;
        // Every slot is in use. The method returns before writing any parameter or control, and
        // the check-slot step is never reached.
        if (index == -1)
          return false;
        // The drive slot is set to test drive surfaces only, with check surfaces off. These are
        // the values the refresh below copies into that slot's two surface checkboxes.
        this.m_scCollisionParams.GougeCheckParams[index].CheckSurfaces = false;
        this.m_scCollisionParams.GougeCheckParams[index].DriveSurfaces = true;
        // Retract becomes the collision strategy. The slot's other strategy fields (move, tilt,
        // leave, sign and the angles) keep whatever it already held and are still loaded into
        // their controls below.
        this.m_scCollisionParams.GougeCheckParams[index].Strategy = CollisionStrategy.RETRACT_TOOL;
        // The four cases repeat one refresh, each using GougeCheckParams[index] and the controls
        // whose suffix is index + 1. The same sequence appears four more times in the check-slot
        // switch, so a change to one copy has to be made in all eight.
        switch (index)
        {
          case 0:
            // Stored 1-based so that 0 can keep meaning "no reservation": slot 0 is recorded as 1.
            this.m_scCollisionParams.DriveGroupReservedMorph = 1;
            // The slot's morph marker label is hidden here and set visible again at the end of
            // this case, so after the case it is visible.
            this.m_lblMorphGroup1.Visible = false;
            // The five DB2UI conversions turn stored strategy values into UI enum values; the
            // casts below then use those values as list positions.
            UICollisionStrategy strategy1 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[0].Strategy);
            UIMoveStrategy moveStrategy1 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[0].MoveStrategy);
            UITiltStrategy tiltStrategy1 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[0].TiltStrategy);
            UILeaveStrategy leaveStrategy1 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[0].LeaveStrategy);
            UITiltStrategySign tiltStrategySign1 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[0].TiltStrategySign);
            // Each SelectedIndex must be below the list's item count, for example 0 to 5 for the
            // six collision strategies. Otherwise the ComboBox throws ArgumentOutOfRangeException,
            // so the lists must already be filled.
            this.m_cbCollisionStrategy1.SelectedIndex = (int) strategy1;
            this.m_cbMoveStrategy1.SelectedIndex = (int) moveStrategy1;
            this.m_cbTiltStrategy1.SelectedIndex = (int) tiltStrategy1;
            this.m_cbLeaveStrategy1.SelectedIndex = (int) leaveStrategy1;
            this.m_cbTiltStrategySign1.SelectedIndex = (int) tiltStrategySign1;
            // The two retract options are copied into their checkboxes here but become visible
            // below only when the strategy is retract.
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.Checked = this.m_scCollisionParams.GougeCheckParams[0].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Checked = this.m_scCollisionParams.GougeCheckParams[0].StrategyRetractRemoveAreasWhereToolDropFails;
            // The remove-areas option is usable only while the drop-down option is checked. Its
            // state is read back from the checkbox just set, not from the parameters.
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded1.Checked;
            // Numbers are written in the format returned by GetDoubleFormatString, which
            // InitializeTabGougeCheck also uses for these boxes.
            this.m_txtTiltStrategyAngle1.Text = this.m_scCollisionParams.GougeCheckParams[0].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle1.Text = this.m_scCollisionParams.GougeCheckParams[0].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            // For this reservation these two checkboxes receive DriveSurfaces true and
            // CheckSurfaces false, the values written before the switch.
            this.m_chkDriveSurfaces1.Checked = this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces;
            this.m_chkCheckSurfaces1.Checked = this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces;
            this.m_txtStockToLeave1.Text = this.m_scCollisionParams.GougeCheckParams[0].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance1.Text = this.m_scCollisionParams.GougeCheckParams[0].SurfaceTolerance.ToString(GetDoubleFormatString());
            // The strategy panel and its picture are active when the slot tests at least one kind
            // of surface. With DriveSurfaces true, as written above, the panel is enabled and the
            // picture shown.
            if (this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces)
            {
              this.m_pnlB1.Enabled = true;
              this.m_picStrategy1.Visible = true;
            }
            else
            {
              this.m_pnlB1.Enabled = false;
              this.m_picStrategy1.Visible = false;
            }
            // Stock-to-leave and surface tolerance are editable only for a slot that tests check
            // surfaces and not drive surfaces. For the values written above (CheckSurfaces false),
            // the test fails and all four controls are disabled.
            if (this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces)
            {
              this.m_lblStockToLeave1.Enabled = true;
              this.m_txtStockToLeave1.Enabled = true;
              this.label1.Enabled = true;
              this.m_txtSurfaceTolerance1.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave1.Enabled = false;
              this.m_txtStockToLeave1.Enabled = false;
              this.label1.Enabled = false;
              this.m_txtSurfaceTolerance1.Enabled = false;
            }
            // Every strategy-specific control is hidden first, and the switch then shows only
            // those belonging to the current strategy. Without this reset, a control shown for an
            // earlier strategy would stay on screen.
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = false;
            this.m_cbMoveStrategy1.Visible = false;
            this.m_btnStrategy2ParamsDirection1.Visible = false;
            this.m_cbTiltStrategy1.Visible = false;
            this.m_cbTiltStrategySign1.Visible = false;
            this.m_txtTiltStrategyAngle1.Visible = false;
            // The clearance-angle label and box are hidden here, and none of the switch cases
            // below shows them again.
            this.m_lblStrategy3ParamsClearanceAngle1.Visible = false;
            this.m_txtTiltStrategyClearanceAngle1.Visible = false;
            this.m_btnStrategy3ParamsAdvanced1.Visible = false;
            this.m_cbLeaveStrategy1.Visible = false;
            // Strategy is read again from the slot. For the RETRACT_TOOL value written above, the
            // RETRACT_TOOL case is the one taken.
            switch (this.m_scCollisionParams.GougeCheckParams[0].Strategy)
            {
              // Retract shows both drop-down options and the image at position 0 of
              // m_imgListStrategy.
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = true;
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[0];
                break;
              // Move-along-vector shows the move list and the advanced button. The direction
              // button is added only for the custom-direction move strategy.
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced1.Visible = true;
                this.m_cbMoveStrategy1.Visible = true;
                if (this.m_scCollisionParams.GougeCheckParams[0].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection1.Visible = true;
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[1];
                break;
              // Tilt shows the tilt list, and the inner switch adds controls by tilt kind. A tilt
              // kind matching neither inner case leaves only the list and the picture.
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy1.Visible = true;
                // Lead/lag and side tilt each get a sign list and an angle box. The combined
                // lead/lag-and-side-tilt kind gets the advanced button instead.
                switch (this.m_scCollisionParams.GougeCheckParams[0].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign1.Visible = true;
                    this.m_txtTiltStrategyAngle1.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced1.Visible = true;
                    break;
                }
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[2];
                break;
              // Leave-out-points shows only the leave list, with the image at position 3.
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy1.Visible = true;
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[3];
                break;
              // Stop and report add no controls; only the picture changes, to positions 4 and 5.
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Reached for every strategy, including one that no case matches. Such a strategy
            // leaves all specific controls hidden and the previous picture in place.
            this.m_lblMorphGroup1.Visible = true;
            break;
          case 1:
            // Slot 1 is recorded as marker 2, and the refresh works on the controls numbered 2.
            this.m_scCollisionParams.DriveGroupReservedMorph = 2;
            this.m_lblMorphGroup2.Visible = false;
            // The conversions read GougeCheckParams[1], which now holds the drive settings written
            // before the switch.
            UICollisionStrategy strategy2 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[1].Strategy);
            UIMoveStrategy moveStrategy2 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[1].MoveStrategy);
            UITiltStrategy tiltStrategy2 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[1].TiltStrategy);
            UILeaveStrategy leaveStrategy2 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[1].LeaveStrategy);
            UITiltStrategySign tiltStrategySign2 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[1].TiltStrategySign);
            // These positions must fit the lists filled for group 2, which receive the same item
            // counts as group 1.
            this.m_cbCollisionStrategy2.SelectedIndex = (int) strategy2;
            this.m_cbMoveStrategy2.SelectedIndex = (int) moveStrategy2;
            this.m_cbTiltStrategy2.SelectedIndex = (int) tiltStrategy2;
            this.m_cbLeaveStrategy2.SelectedIndex = (int) leaveStrategy2;
            this.m_cbTiltStrategySign2.SelectedIndex = (int) tiltStrategySign2;
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.Checked = this.m_scCollisionParams.GougeCheckParams[1].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Checked = this.m_scCollisionParams.GougeCheckParams[1].StrategyRetractRemoveAreasWhereToolDropFails;
            // Group 2's remove-areas option follows group 2's own drop-down checkbox, just set
            // from the stored value.
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded2.Checked;
            this.m_txtTiltStrategyAngle2.Text = this.m_scCollisionParams.GougeCheckParams[1].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle2.Text = this.m_scCollisionParams.GougeCheckParams[1].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces2.Checked = this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces;
            this.m_chkCheckSurfaces2.Checked = this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces;
            this.m_txtStockToLeave2.Text = this.m_scCollisionParams.GougeCheckParams[1].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance2.Text = this.m_scCollisionParams.GougeCheckParams[1].SurfaceTolerance.ToString(GetDoubleFormatString());
            // Drive surfaces are on for this slot, so panel m_pnlB2 is enabled and m_picStrategy2
            // shown.
            if (this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces)
            {
              this.m_pnlB2.Enabled = true;
              this.m_picStrategy2.Visible = true;
            }
            else
            {
              this.m_pnlB2.Enabled = false;
              this.m_picStrategy2.Visible = false;
            }
            // label2 is switched together with the stock-to-leave pair and the tolerance box. With
            // CheckSurfaces false here, all four end disabled.
            if (this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces)
            {
              this.m_lblStockToLeave2.Enabled = true;
              this.m_txtStockToLeave2.Enabled = true;
              this.label2.Enabled = true;
              this.m_txtSurfaceTolerance2.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave2.Enabled = false;
              this.m_txtStockToLeave2.Enabled = false;
              this.label2.Enabled = false;
              this.m_txtSurfaceTolerance2.Enabled = false;
            }
            // Same reset as slot 0: every strategy-specific control of group 2 is hidden before
            // the switch shows the ones that apply.
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = false;
            this.m_cbMoveStrategy2.Visible = false;
            this.m_btnStrategy2ParamsDirection2.Visible = false;
            this.m_cbTiltStrategy2.Visible = false;
            this.m_cbTiltStrategySign2.Visible = false;
            this.m_txtTiltStrategyAngle2.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle2.Visible = false;
            this.m_txtTiltStrategyClearanceAngle2.Visible = false;
            this.m_btnStrategy3ParamsAdvanced2.Visible = false;
            this.m_cbLeaveStrategy2.Visible = false;
            // For the retract strategy written above, the retract case shows group 2's drop-down
            // options and image 0.
            switch (this.m_scCollisionParams.GougeCheckParams[1].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = true;
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced2.Visible = true;
                this.m_cbMoveStrategy2.Visible = true;
                // The direction button depends on the move strategy, not only on the collision
                // strategy.
                if (this.m_scCollisionParams.GougeCheckParams[1].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection2.Visible = true;
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy2.Visible = true;
                // The inner tilt switch matches slot 0's, but for group 2's sign list and angle
                // box.
                switch (this.m_scCollisionParams.GougeCheckParams[1].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign2.Visible = true;
                    this.m_txtTiltStrategyAngle2.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced2.Visible = true;
                    break;
                }
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy2.Visible = true;
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 2's marker ends visible, matching DriveGroupReservedMorph 2.
            this.m_lblMorphGroup2.Visible = true;
            break;
          case 2:
            // Slot 2 is recorded as marker 3; the controls used are those numbered 3.
            this.m_scCollisionParams.DriveGroupReservedMorph = 3;
            this.m_lblMorphGroup3.Visible = false;
            // The values converted here are the drive settings just written into
            // GougeCheckParams[2], plus whatever other strategy fields that slot held.
            UICollisionStrategy strategy3 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[2].Strategy);
            UIMoveStrategy moveStrategy3 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[2].MoveStrategy);
            UITiltStrategy tiltStrategy3 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[2].TiltStrategy);
            UILeaveStrategy leaveStrategy3 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[2].LeaveStrategy);
            UITiltStrategySign tiltStrategySign3 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[2].TiltStrategySign);
            this.m_cbCollisionStrategy3.SelectedIndex = (int) strategy3;
            this.m_cbMoveStrategy3.SelectedIndex = (int) moveStrategy3;
            this.m_cbTiltStrategy3.SelectedIndex = (int) tiltStrategy3;
            this.m_cbLeaveStrategy3.SelectedIndex = (int) leaveStrategy3;
            this.m_cbTiltStrategySign3.SelectedIndex = (int) tiltStrategySign3;
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.Checked = this.m_scCollisionParams.GougeCheckParams[2].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Checked = this.m_scCollisionParams.GougeCheckParams[2].StrategyRetractRemoveAreasWhereToolDropFails;
            // Same dependency as the other groups: remove-areas is enabled only when drop-down is
            // checked.
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded3.Checked;
            this.m_txtTiltStrategyAngle3.Text = this.m_scCollisionParams.GougeCheckParams[2].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle3.Text = this.m_scCollisionParams.GougeCheckParams[2].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces3.Checked = this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces;
            this.m_chkCheckSurfaces3.Checked = this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces;
            this.m_txtStockToLeave3.Text = this.m_scCollisionParams.GougeCheckParams[2].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance3.Text = this.m_scCollisionParams.GougeCheckParams[2].SurfaceTolerance.ToString(GetDoubleFormatString());
            // With DriveSurfaces true, panel m_pnlB3 is enabled.
            if (this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces)
            {
              this.m_pnlB3.Enabled = true;
              this.m_picStrategy3.Visible = true;
            }
            else
            {
              this.m_pnlB3.Enabled = false;
              this.m_picStrategy3.Visible = false;
            }
            // CheckSurfaces is false for a drive slot, so stock-to-leave, label3 and tolerance are
            // disabled.
            if (this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces)
            {
              this.m_lblStockToLeave3.Enabled = true;
              this.m_txtStockToLeave3.Enabled = true;
              this.label3.Enabled = true;
              this.m_txtSurfaceTolerance3.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave3.Enabled = false;
              this.m_txtStockToLeave3.Enabled = false;
              this.label3.Enabled = false;
              this.m_txtSurfaceTolerance3.Enabled = false;
            }
            // Hides group 3's strategy-specific controls before the switch chooses which ones to
            // show.
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = false;
            this.m_cbMoveStrategy3.Visible = false;
            this.m_btnStrategy2ParamsDirection3.Visible = false;
            this.m_cbTiltStrategy3.Visible = false;
            this.m_cbTiltStrategySign3.Visible = false;
            this.m_txtTiltStrategyAngle3.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle3.Visible = false;
            this.m_txtTiltStrategyClearanceAngle3.Visible = false;
            this.m_btnStrategy3ParamsAdvanced3.Visible = false;
            this.m_cbLeaveStrategy3.Visible = false;
            // For the retract strategy written above, the retract case shows group 3's drop-down
            // options and image 0.
            switch (this.m_scCollisionParams.GougeCheckParams[2].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = true;
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced3.Visible = true;
                this.m_cbMoveStrategy3.Visible = true;
                // The direction button for group 3 appears only with the custom-direction move
                // strategy.
                if (this.m_scCollisionParams.GougeCheckParams[2].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection3.Visible = true;
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy3.Visible = true;
                switch (this.m_scCollisionParams.GougeCheckParams[2].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign3.Visible = true;
                    this.m_txtTiltStrategyAngle3.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced3.Visible = true;
                    break;
                }
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy3.Visible = true;
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 3's marker ends visible, matching DriveGroupReservedMorph 3.
            this.m_lblMorphGroup3.Visible = true;
            break;
          case 3:
            // Slot 3, the last one, is recorded as marker 4. This case is reached only when
            // IsEnabled returned true for slots 0 to 2.
            this.m_scCollisionParams.DriveGroupReservedMorph = 4;
            this.m_lblMorphGroup4.Visible = false;
            // Conversions for group 4 read GougeCheckParams[3] after the drive settings were
            // written into it.
            UICollisionStrategy strategy4 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[3].Strategy);
            UIMoveStrategy moveStrategy4 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[3].MoveStrategy);
            UITiltStrategy tiltStrategy4 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[3].TiltStrategy);
            UILeaveStrategy leaveStrategy4 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[3].LeaveStrategy);
            UITiltStrategySign tiltStrategySign4 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[3].TiltStrategySign);
            this.m_cbCollisionStrategy4.SelectedIndex = (int) strategy4;
            this.m_cbMoveStrategy4.SelectedIndex = (int) moveStrategy4;
            this.m_cbTiltStrategy4.SelectedIndex = (int) tiltStrategy4;
            this.m_cbLeaveStrategy4.SelectedIndex = (int) leaveStrategy4;
            this.m_cbTiltStrategySign4.SelectedIndex = (int) tiltStrategySign4;
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.Checked = this.m_scCollisionParams.GougeCheckParams[3].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Checked = this.m_scCollisionParams.GougeCheckParams[3].StrategyRetractRemoveAreasWhereToolDropFails;
            // Group 4's remove-areas option follows its own drop-down checkbox.
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded4.Checked;
            this.m_txtTiltStrategyAngle4.Text = this.m_scCollisionParams.GougeCheckParams[3].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle4.Text = this.m_scCollisionParams.GougeCheckParams[3].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces4.Checked = this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces;
            this.m_chkCheckSurfaces4.Checked = this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces;
            this.m_txtStockToLeave4.Text = this.m_scCollisionParams.GougeCheckParams[3].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance4.Text = this.m_scCollisionParams.GougeCheckParams[3].SurfaceTolerance.ToString(GetDoubleFormatString());
            // Drive surfaces on enables panel m_pnlB4 and shows its picture.
            if (this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces)
            {
              this.m_pnlB4.Enabled = true;
              this.m_picStrategy4.Visible = true;
            }
            else
            {
              this.m_pnlB4.Enabled = false;
              this.m_picStrategy4.Visible = false;
            }
            // With CheckSurfaces false, the stock-to-leave and tolerance controls of group 4 are
            // disabled.
            if (this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces)
            {
              this.m_lblStockToLeave4.Enabled = true;
              this.m_txtStockToLeave4.Enabled = true;
              this.label4.Enabled = true;
              this.m_txtSurfaceTolerance4.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave4.Enabled = false;
              this.m_txtStockToLeave4.Enabled = false;
              this.label4.Enabled = false;
              this.m_txtSurfaceTolerance4.Enabled = false;
            }
            // Hides group 4's strategy-specific controls before the switch shows the ones that
            // apply.
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = false;
            this.m_cbMoveStrategy4.Visible = false;
            this.m_btnStrategy2ParamsDirection4.Visible = false;
            this.m_cbTiltStrategy4.Visible = false;
            this.m_cbTiltStrategySign4.Visible = false;
            this.m_txtTiltStrategyAngle4.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle4.Visible = false;
            this.m_txtTiltStrategyClearanceAngle4.Visible = false;
            this.m_btnStrategy3ParamsAdvanced4.Visible = false;
            this.m_cbLeaveStrategy4.Visible = false;
            // For the retract strategy written above, group 4 shows its drop-down options and
            // image 0.
            switch (this.m_scCollisionParams.GougeCheckParams[3].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = true;
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced4.Visible = true;
                this.m_cbMoveStrategy4.Visible = true;
                if (this.m_scCollisionParams.GougeCheckParams[3].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection4.Visible = true;
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy4.Visible = true;
                switch (this.m_scCollisionParams.GougeCheckParams[3].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign4.Visible = true;
                    this.m_txtTiltStrategyAngle4.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced4.Visible = true;
                    break;
                }
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy4.Visible = true;
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 4's marker ends visible, matching DriveGroupReservedMorph 4.
            this.m_lblMorphGroup4.Visible = true;
            break;
        }
      }
      // The check-slot step runs after the drive step has either reserved a slot or been skipped.
      // Its search calls IsEnabled on current values, so the slot just given drive settings counts
      // as free or taken by whatever IsEnabled reports for those settings.
      if (this.m_scCollisionParams.GroupReservedMorph == 0)
      {
        // -1 again means no slot is free; this search is independent of the one in the drive step.
        int index = -1;
        if (!this.m_scCollisionParams.GougeCheckParams[0].IsEnabled())
          index = 0;
        else if (!this.m_scCollisionParams.GougeCheckParams[1].IsEnabled())
          index = 1;
        else if (!this.m_scCollisionParams.GougeCheckParams[2].IsEnabled())
          index = 2;
        else if (!this.m_scCollisionParams.GougeCheckParams[3].IsEnabled())
          index = 3;
        // No free slot for the check role, so the method returns false. A drive reservation made
        // above in this call stays written in m_scCollisionParams and on the controls.
        if (index == -1)
          return false;
        // The check slot is the reverse of the drive slot: it tests check surfaces only, with
        // drive surfaces off.
        this.m_scCollisionParams.GougeCheckParams[index].CheckSurfaces = true;
        this.m_scCollisionParams.GougeCheckParams[index].DriveSurfaces = false;
        // Tilt-away with side tilt is the collision strategy. The sign is left open with
        // SIGN_DONTCARE, and the tilt angle is 90.
        this.m_scCollisionParams.GougeCheckParams[index].Strategy = CollisionStrategy.TILT_TOOL_AWAY;
        this.m_scCollisionParams.GougeCheckParams[index].TiltStrategy = TiltStrategy.AVOID_BY_SIDETILT;
        this.m_scCollisionParams.GougeCheckParams[index].TiltStrategySign = TiltStrategySign.SIGN_DONTCARE;
        // This 90.0 is what the slot's angle box shows after the refresh below, formatted with
        // GetDoubleFormatString.
        this.m_scCollisionParams.GougeCheckParams[index].TiltStrategyAngle = 90.0;
        // Same per-slot refresh as the drive step, but it records GroupReservedMorph instead of
        // DriveGroupReservedMorph.
        switch (index)
        {
          case 0:
            // Slot 0 is recorded 1-based as GroupReservedMorph 1.
            this.m_scCollisionParams.GroupReservedMorph = 1;
            this.m_lblMorphGroup1.Visible = false;
            // The tilt and sign conversions now turn AVOID_BY_SIDETILT and SIGN_DONTCARE into the
            // positions selected just below.
            UICollisionStrategy strategy1 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[0].Strategy);
            UIMoveStrategy moveStrategy1 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[0].MoveStrategy);
            UITiltStrategy tiltStrategy1 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[0].TiltStrategy);
            UILeaveStrategy leaveStrategy1 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[0].LeaveStrategy);
            UITiltStrategySign tiltStrategySign1 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[0].TiltStrategySign);
            this.m_cbCollisionStrategy1.SelectedIndex = (int) strategy1;
            this.m_cbMoveStrategy1.SelectedIndex = (int) moveStrategy1;
            this.m_cbTiltStrategy1.SelectedIndex = (int) tiltStrategy1;
            this.m_cbLeaveStrategy1.SelectedIndex = (int) leaveStrategy1;
            this.m_cbTiltStrategySign1.SelectedIndex = (int) tiltStrategySign1;
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.Checked = this.m_scCollisionParams.GougeCheckParams[0].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Checked = this.m_scCollisionParams.GougeCheckParams[0].StrategyRetractRemoveAreasWhereToolDropFails;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded1.Checked;
            // The angle box receives the 90.0 written before the switch.
            this.m_txtTiltStrategyAngle1.Text = this.m_scCollisionParams.GougeCheckParams[0].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle1.Text = this.m_scCollisionParams.GougeCheckParams[0].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces1.Checked = this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces;
            this.m_chkCheckSurfaces1.Checked = this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces;
            this.m_txtStockToLeave1.Text = this.m_scCollisionParams.GougeCheckParams[0].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance1.Text = this.m_scCollisionParams.GougeCheckParams[0].SurfaceTolerance.ToString(GetDoubleFormatString());
            // CheckSurfaces is true here, so the panel is enabled and the picture shown.
            if (this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces)
            {
              this.m_pnlB1.Enabled = true;
              this.m_picStrategy1.Visible = true;
            }
            else
            {
              this.m_pnlB1.Enabled = false;
              this.m_picStrategy1.Visible = false;
            }
            // For the check settings written above, CheckSurfaces equals flag1 and DriveSurfaces
            // is false. Stock-to-leave, label1 and tolerance are therefore enabled, unlike after
            // the drive reservation.
            if (this.m_scCollisionParams.GougeCheckParams[0].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[0].DriveSurfaces)
            {
              this.m_lblStockToLeave1.Enabled = true;
              this.m_txtStockToLeave1.Enabled = true;
              this.label1.Enabled = true;
              this.m_txtSurfaceTolerance1.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave1.Enabled = false;
              this.m_txtStockToLeave1.Enabled = false;
              this.label1.Enabled = false;
              this.m_txtSurfaceTolerance1.Enabled = false;
            }
            // Resets group 1's strategy-specific controls to hidden before the tilt branch picks
            // its own.
            this.m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = false;
            this.m_cbMoveStrategy1.Visible = false;
            this.m_btnStrategy2ParamsDirection1.Visible = false;
            this.m_cbTiltStrategy1.Visible = false;
            this.m_cbTiltStrategySign1.Visible = false;
            this.m_txtTiltStrategyAngle1.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle1.Visible = false;
            this.m_txtTiltStrategyClearanceAngle1.Visible = false;
            this.m_btnStrategy3ParamsAdvanced1.Visible = false;
            this.m_cbLeaveStrategy1.Visible = false;
            // For TILT_TOOL_AWAY with AVOID_BY_SIDETILT as written above, the tilt list, the sign
            // list and the angle box become visible, and the picture is image 2.
            switch (this.m_scCollisionParams.GougeCheckParams[0].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = true;
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced1.Visible = true;
                this.m_cbMoveStrategy1.Visible = true;
                if (this.m_scCollisionParams.GougeCheckParams[0].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection1.Visible = true;
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy1.Visible = true;
                // The side-tilt case shares its branch with lead/lag, so the sign list and angle
                // box are shown and the advanced button stays hidden.
                switch (this.m_scCollisionParams.GougeCheckParams[0].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign1.Visible = true;
                    this.m_txtTiltStrategyAngle1.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced1.Visible = true;
                    break;
                }
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy1.Visible = true;
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy1.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 1's marker ends visible, matching GroupReservedMorph 1.
            this.m_lblMorphGroup1.Visible = true;
            break;
          case 1:
            // Slot 1 is recorded as GroupReservedMorph 2.
            this.m_scCollisionParams.GroupReservedMorph = 2;
            this.m_lblMorphGroup2.Visible = false;
            // The conversions read slot 1's check settings, including the 90 degree side tilt.
            UICollisionStrategy strategy2 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[1].Strategy);
            UIMoveStrategy moveStrategy2 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[1].MoveStrategy);
            UITiltStrategy tiltStrategy2 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[1].TiltStrategy);
            UILeaveStrategy leaveStrategy2 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[1].LeaveStrategy);
            UITiltStrategySign tiltStrategySign2 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[1].TiltStrategySign);
            this.m_cbCollisionStrategy2.SelectedIndex = (int) strategy2;
            this.m_cbMoveStrategy2.SelectedIndex = (int) moveStrategy2;
            this.m_cbTiltStrategy2.SelectedIndex = (int) tiltStrategy2;
            this.m_cbLeaveStrategy2.SelectedIndex = (int) leaveStrategy2;
            this.m_cbTiltStrategySign2.SelectedIndex = (int) tiltStrategySign2;
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.Checked = this.m_scCollisionParams.GougeCheckParams[1].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Checked = this.m_scCollisionParams.GougeCheckParams[1].StrategyRetractRemoveAreasWhereToolDropFails;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded2.Checked;
            this.m_txtTiltStrategyAngle2.Text = this.m_scCollisionParams.GougeCheckParams[1].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle2.Text = this.m_scCollisionParams.GougeCheckParams[1].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces2.Checked = this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces;
            this.m_chkCheckSurfaces2.Checked = this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces;
            this.m_txtStockToLeave2.Text = this.m_scCollisionParams.GougeCheckParams[1].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance2.Text = this.m_scCollisionParams.GougeCheckParams[1].SurfaceTolerance.ToString(GetDoubleFormatString());
            if (this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces)
            {
              this.m_pnlB2.Enabled = true;
              this.m_picStrategy2.Visible = true;
            }
            else
            {
              this.m_pnlB2.Enabled = false;
              this.m_picStrategy2.Visible = false;
            }
            // Check-only surfaces make group 2's stock-to-leave, label2 and tolerance editable.
            if (this.m_scCollisionParams.GougeCheckParams[1].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[1].DriveSurfaces)
            {
              this.m_lblStockToLeave2.Enabled = true;
              this.m_txtStockToLeave2.Enabled = true;
              this.label2.Enabled = true;
              this.m_txtSurfaceTolerance2.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave2.Enabled = false;
              this.m_txtStockToLeave2.Enabled = false;
              this.label2.Enabled = false;
              this.m_txtSurfaceTolerance2.Enabled = false;
            }
            // Hides group 2's strategy-specific controls before the tilt branch shows its own.
            this.m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = false;
            this.m_cbMoveStrategy2.Visible = false;
            this.m_btnStrategy2ParamsDirection2.Visible = false;
            this.m_cbTiltStrategy2.Visible = false;
            this.m_cbTiltStrategySign2.Visible = false;
            this.m_txtTiltStrategyAngle2.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle2.Visible = false;
            this.m_txtTiltStrategyClearanceAngle2.Visible = false;
            this.m_btnStrategy3ParamsAdvanced2.Visible = false;
            this.m_cbLeaveStrategy2.Visible = false;
            // For the side-tilt setting written above, group 2's tilt list, sign list and angle
            // box are shown with image 2.
            switch (this.m_scCollisionParams.GougeCheckParams[1].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = true;
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced2.Visible = true;
                this.m_cbMoveStrategy2.Visible = true;
                if (this.m_scCollisionParams.GougeCheckParams[1].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection2.Visible = true;
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy2.Visible = true;
                switch (this.m_scCollisionParams.GougeCheckParams[1].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign2.Visible = true;
                    this.m_txtTiltStrategyAngle2.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced2.Visible = true;
                    break;
                }
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy2.Visible = true;
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy2.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 2's marker ends visible, matching GroupReservedMorph 2.
            this.m_lblMorphGroup2.Visible = true;
            break;
          case 2:
            // Slot 2 is recorded as GroupReservedMorph 3.
            this.m_scCollisionParams.GroupReservedMorph = 3;
            this.m_lblMorphGroup3.Visible = false;
            // The conversions read slot 2's check settings just written before the switch.
            UICollisionStrategy strategy3 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[2].Strategy);
            UIMoveStrategy moveStrategy3 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[2].MoveStrategy);
            UITiltStrategy tiltStrategy3 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[2].TiltStrategy);
            UILeaveStrategy leaveStrategy3 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[2].LeaveStrategy);
            UITiltStrategySign tiltStrategySign3 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[2].TiltStrategySign);
            this.m_cbCollisionStrategy3.SelectedIndex = (int) strategy3;
            this.m_cbMoveStrategy3.SelectedIndex = (int) moveStrategy3;
            this.m_cbTiltStrategy3.SelectedIndex = (int) tiltStrategy3;
            this.m_cbLeaveStrategy3.SelectedIndex = (int) leaveStrategy3;
            this.m_cbTiltStrategySign3.SelectedIndex = (int) tiltStrategySign3;
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.Checked = this.m_scCollisionParams.GougeCheckParams[2].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Checked = this.m_scCollisionParams.GougeCheckParams[2].StrategyRetractRemoveAreasWhereToolDropFails;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded3.Checked;
            this.m_txtTiltStrategyAngle3.Text = this.m_scCollisionParams.GougeCheckParams[2].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle3.Text = this.m_scCollisionParams.GougeCheckParams[2].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces3.Checked = this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces;
            this.m_chkCheckSurfaces3.Checked = this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces;
            this.m_txtStockToLeave3.Text = this.m_scCollisionParams.GougeCheckParams[2].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance3.Text = this.m_scCollisionParams.GougeCheckParams[2].SurfaceTolerance.ToString(GetDoubleFormatString());
            if (this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces)
            {
              this.m_pnlB3.Enabled = true;
              this.m_picStrategy3.Visible = true;
            }
            else
            {
              this.m_pnlB3.Enabled = false;
              this.m_picStrategy3.Visible = false;
            }
            // Check-only surfaces enable group 3's stock-to-leave, label3 and tolerance.
            if (this.m_scCollisionParams.GougeCheckParams[2].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[2].DriveSurfaces)
            {
              this.m_lblStockToLeave3.Enabled = true;
              this.m_txtStockToLeave3.Enabled = true;
              this.label3.Enabled = true;
              this.m_txtSurfaceTolerance3.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave3.Enabled = false;
              this.m_txtStockToLeave3.Enabled = false;
              this.label3.Enabled = false;
              this.m_txtSurfaceTolerance3.Enabled = false;
            }
            // Hides group 3's strategy-specific controls before the switch chooses.
            this.m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = false;
            this.m_cbMoveStrategy3.Visible = false;
            this.m_btnStrategy2ParamsDirection3.Visible = false;
            this.m_cbTiltStrategy3.Visible = false;
            this.m_cbTiltStrategySign3.Visible = false;
            this.m_txtTiltStrategyAngle3.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle3.Visible = false;
            this.m_txtTiltStrategyClearanceAngle3.Visible = false;
            this.m_btnStrategy3ParamsAdvanced3.Visible = false;
            this.m_cbLeaveStrategy3.Visible = false;
            // For the tilt settings written above, group 3's tilt list, sign list and angle box
            // become visible with image 2.
            switch (this.m_scCollisionParams.GougeCheckParams[2].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = true;
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced3.Visible = true;
                this.m_cbMoveStrategy3.Visible = true;
                if (this.m_scCollisionParams.GougeCheckParams[2].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection3.Visible = true;
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy3.Visible = true;
                switch (this.m_scCollisionParams.GougeCheckParams[2].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign3.Visible = true;
                    this.m_txtTiltStrategyAngle3.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced3.Visible = true;
                    break;
                }
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy3.Visible = true;
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy3.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 3's marker ends visible, matching GroupReservedMorph 3.
            this.m_lblMorphGroup3.Visible = true;
            break;
          case 3:
            // Slot 3 is recorded as GroupReservedMorph 4, the highest marker value.
            this.m_scCollisionParams.GroupReservedMorph = 4;
            this.m_lblMorphGroup4.Visible = false;
            // The conversions read slot 3's check settings, including SIGN_DONTCARE for the sign
            // list.
            UICollisionStrategy strategy4 = UITypes.DB2UICollisionStrategy(this.m_scCollisionParams.GougeCheckParams[3].Strategy);
            UIMoveStrategy moveStrategy4 = UITypes.DB2UIMoveStrategy(this.m_scCollisionParams.GougeCheckParams[3].MoveStrategy);
            UITiltStrategy tiltStrategy4 = UITypes.DB2UITiltStrategy(this.m_scCollisionParams.GougeCheckParams[3].TiltStrategy);
            UILeaveStrategy leaveStrategy4 = UITypes.DB2UILeaveStrategy(this.m_scCollisionParams.GougeCheckParams[3].LeaveStrategy);
            UITiltStrategySign tiltStrategySign4 = UITypes.DB2UITiltStrategySign(this.m_scCollisionParams.GougeCheckParams[3].TiltStrategySign);
            this.m_cbCollisionStrategy4.SelectedIndex = (int) strategy4;
            this.m_cbMoveStrategy4.SelectedIndex = (int) moveStrategy4;
            this.m_cbTiltStrategy4.SelectedIndex = (int) tiltStrategy4;
            this.m_cbLeaveStrategy4.SelectedIndex = (int) leaveStrategy4;
            this.m_cbTiltStrategySign4.SelectedIndex = (int) tiltStrategySign4;
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.Checked = this.m_scCollisionParams.GougeCheckParams[3].StrategyRetractDropDownToolWhereNeeded;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Checked = this.m_scCollisionParams.GougeCheckParams[3].StrategyRetractRemoveAreasWhereToolDropFails;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Enabled = this.m_chkStrategyRetractDropDownToolWhereNeeded4.Checked;
            this.m_txtTiltStrategyAngle4.Text = this.m_scCollisionParams.GougeCheckParams[3].TiltStrategyAngle.ToString(GetDoubleFormatString());
            this.m_txtTiltStrategyClearanceAngle4.Text = this.m_scCollisionParams.GougeCheckParams[3].TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
            this.m_chkDriveSurfaces4.Checked = this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces;
            this.m_chkCheckSurfaces4.Checked = this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces;
            this.m_txtStockToLeave4.Text = this.m_scCollisionParams.GougeCheckParams[3].StockToLeave.ToString(GetDoubleFormatString());
            this.m_txtSurfaceTolerance4.Text = this.m_scCollisionParams.GougeCheckParams[3].SurfaceTolerance.ToString(GetDoubleFormatString());
            if (this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces || this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces)
            {
              this.m_pnlB4.Enabled = true;
              this.m_picStrategy4.Visible = true;
            }
            else
            {
              this.m_pnlB4.Enabled = false;
              this.m_picStrategy4.Visible = false;
            }
            // Check-only surfaces enable group 4's stock-to-leave, label4 and tolerance.
            if (this.m_scCollisionParams.GougeCheckParams[3].CheckSurfaces == flag1 && !this.m_scCollisionParams.GougeCheckParams[3].DriveSurfaces)
            {
              this.m_lblStockToLeave4.Enabled = true;
              this.m_txtStockToLeave4.Enabled = true;
              this.label4.Enabled = true;
              this.m_txtSurfaceTolerance4.Enabled = true;
            }
            else
            {
              this.m_lblStockToLeave4.Enabled = false;
              this.m_txtStockToLeave4.Enabled = false;
              this.label4.Enabled = false;
              this.m_txtSurfaceTolerance4.Enabled = false;
            }
            // Hides group 4's strategy-specific controls before the switch chooses.
            this.m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = false;
            this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = false;
            this.m_cbMoveStrategy4.Visible = false;
            this.m_btnStrategy2ParamsDirection4.Visible = false;
            this.m_cbTiltStrategy4.Visible = false;
            this.m_cbTiltStrategySign4.Visible = false;
            this.m_txtTiltStrategyAngle4.Visible = false;
            this.m_lblStrategy3ParamsClearanceAngle4.Visible = false;
            this.m_txtTiltStrategyClearanceAngle4.Visible = false;
            this.m_btnStrategy3ParamsAdvanced4.Visible = false;
            this.m_cbLeaveStrategy4.Visible = false;
            // For the tilt settings written above, group 4's tilt list, sign list and angle box
            // are shown with image 2.
            switch (this.m_scCollisionParams.GougeCheckParams[3].Strategy)
            {
              case CollisionStrategy.RETRACT_TOOL:
                this.m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = true;
                this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = true;
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[0];
                break;
              case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                this.m_btnStrategy3ParamsAdvanced4.Visible = true;
                this.m_cbMoveStrategy4.Visible = true;
                if (this.m_scCollisionParams.GougeCheckParams[3].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                  this.m_btnStrategy2ParamsDirection4.Visible = true;
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[1];
                break;
              case CollisionStrategy.TILT_TOOL_AWAY:
                this.m_cbTiltStrategy4.Visible = true;
                switch (this.m_scCollisionParams.GougeCheckParams[3].TiltStrategy)
                {
                  case TiltStrategy.AVOID_BY_LEADLAG:
                  case TiltStrategy.AVOID_BY_SIDETILT:
                    this.m_cbTiltStrategySign4.Visible = true;
                    this.m_txtTiltStrategyAngle4.Visible = true;
                    break;
                  case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                    this.m_btnStrategy3ParamsAdvanced4.Visible = true;
                    break;
                }
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[2];
                break;
              case CollisionStrategy.LEAVE_OUT_POINTS:
                this.m_cbLeaveStrategy4.Visible = true;
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[3];
                break;
              case CollisionStrategy.STOP_TOOLPATH:
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[4];
                break;
              case CollisionStrategy.REPORT_COLLISIONS:
                this.m_picStrategy4.Image = this.m_imgListStrategy.Images[5];
                break;
            }
            // Group 4's marker ends visible, matching GroupReservedMorph 4.
            this.m_lblMorphGroup4.Visible = true;
            break;
        }
      }
      // Reached when each marker was already set before the call or was set by it.
      return true;
    }

    /// <summary>
    /// Fills the four groups' strategy lists from the string table and loads each group from
    /// GougeCheckParams, as the reservation above does for one group. The enabled and visible
    /// states come from the groups' own surface and strategy handlers.
    /// </summary>
    private void InitializeTabGougeCheck()
    {
      // These parallel arrays hold the controls of groups 1 to 4 at positions 0 to 3, so position
      // i always matches GougeCheckParams[i] in the loop below.
      ComboBox[] cbCollisionStrategy = { this.m_cbCollisionStrategy1, this.m_cbCollisionStrategy2, this.m_cbCollisionStrategy3, this.m_cbCollisionStrategy4 };
      ComboBox[] cbMoveStrategy = { this.m_cbMoveStrategy1, this.m_cbMoveStrategy2, this.m_cbMoveStrategy3, this.m_cbMoveStrategy4 };
      ComboBox[] cbTiltStrategy = { this.m_cbTiltStrategy1, this.m_cbTiltStrategy2, this.m_cbTiltStrategy3, this.m_cbTiltStrategy4 };
      ComboBox[] cbLeaveStrategy = { this.m_cbLeaveStrategy1, this.m_cbLeaveStrategy2, this.m_cbLeaveStrategy3, this.m_cbLeaveStrategy4 };
      ComboBox[] cbTiltStrategySign = { this.m_cbTiltStrategySign1, this.m_cbTiltStrategySign2, this.m_cbTiltStrategySign3, this.m_cbTiltStrategySign4 };
      CheckBox[] chkDropDown = { this.m_chkStrategyRetractDropDownToolWhereNeeded1, this.m_chkStrategyRetractDropDownToolWhereNeeded2, this.m_chkStrategyRetractDropDownToolWhereNeeded3, this.m_chkStrategyRetractDropDownToolWhereNeeded4 };
      CheckBox[] chkRemoveAreas = { this.m_chkStrategyRetractRemoveAreasWhereToolDropFails1, this.m_chkStrategyRetractRemoveAreasWhereToolDropFails2, this.m_chkStrategyRetractRemoveAreasWhereToolDropFails3, this.m_chkStrategyRetractRemoveAreasWhereToolDropFails4 };
      CheckBox[] chkDriveSurfaces = { this.m_chkDriveSurfaces1, this.m_chkDriveSurfaces2, this.m_chkDriveSurfaces3, this.m_chkDriveSurfaces4 };
      CheckBox[] chkCheckSurfaces = { this.m_chkCheckSurfaces1, this.m_chkCheckSurfaces2, this.m_chkCheckSurfaces3, this.m_chkCheckSurfaces4 };
      TextBox[] txtTiltStrategyAngle = { this.m_txtTiltStrategyAngle1, this.m_txtTiltStrategyAngle2, this.m_txtTiltStrategyAngle3, this.m_txtTiltStrategyAngle4 };
      TextBox[] txtClearanceAngle = { this.m_txtTiltStrategyClearanceAngle1, this.m_txtTiltStrategyClearanceAngle2, this.m_txtTiltStrategyClearanceAngle3, this.m_txtTiltStrategyClearanceAngle4 };
      TextBox[] txtStockToLeave = { this.m_txtStockToLeave1, this.m_txtStockToLeave2, this.m_txtStockToLeave3, this.m_txtStockToLeave4 };
      TextBox[] txtSurfaceTolerance = { this.m_txtSurfaceTolerance1, this.m_txtSurfaceTolerance2, this.m_txtSurfaceTolerance3, this.m_txtSurfaceTolerance4 };
      Label[] lblMorphGroup = { this.m_lblMorphGroup1, this.m_lblMorphGroup2, this.m_lblMorphGroup3, this.m_lblMorphGroup4 };
      // Each group's drive-surfaces checkbox handler, called directly below to derive that group's
      // enabled and visible state.
      System.EventHandler[] surfacesChanged = { this.m_chkDriveSurfaces1_CheckedChanged, this.m_chkDriveSurfaces2_CheckedChanged, this.m_chkDriveSurfaces3_CheckedChanged, this.m_chkDriveSurfaces4_CheckedChanged };
      // Each group's collision-strategy handler, likewise called directly after the surfaces
      // handler.
      System.EventHandler[] strategyChanged = { this.m_cbCollisionStrategy1_SelectedIndexChanged, this.m_cbCollisionStrategy2_SelectedIndexChanged, this.m_cbCollisionStrategy3_SelectedIndexChanged, this.m_cbCollisionStrategy4_SelectedIndexChanged };
      // Four iterations, matching the four-slot arrays and the morph marker values 1 to 4.
      for (int i = 0; i < 4; i++)
      {
        // Each value below comes from this slot's stored parameters.
        GougeCheckParameters gougeCheckParams = this.m_scCollisionParams.GougeCheckParams[i];
        // Item order follows the UI enums, as the DB2UI casts below require.
        this.FillComboItems(cbCollisionStrategy[i], "m_cbCollisionStrategy.Items", 6);
        // Item counts differ by list: 17 move strategies, 3 tilt kinds and 6 leave kinds, after 6
        // collision strategies. Every group uses the same resource keys, so the four groups show
        // identical lists.
        this.FillComboItems(cbMoveStrategy[i], "m_cbMoveStrategy.Items", 17);
        this.FillComboItems(cbTiltStrategy[i], "m_cbTiltStrategy.Items", 3);
        this.FillComboItems(cbLeaveStrategy[i], "m_cbLeaveStrategy.Items", 6);
        // Each cast must fall within the list just filled, for example 0 to 5 for collision
        // strategies; otherwise setting SelectedIndex throws ArgumentOutOfRangeException.
        cbCollisionStrategy[i].SelectedIndex = (int) UITypes.DB2UICollisionStrategy(gougeCheckParams.Strategy);
        cbMoveStrategy[i].SelectedIndex = (int) UITypes.DB2UIMoveStrategy(gougeCheckParams.MoveStrategy);
        cbTiltStrategy[i].SelectedIndex = (int) UITypes.DB2UITiltStrategy(gougeCheckParams.TiltStrategy);
        cbLeaveStrategy[i].SelectedIndex = (int) UITypes.DB2UILeaveStrategy(gougeCheckParams.LeaveStrategy);
        // The sign list is selected the same way, from the DB2UI conversion of TiltStrategySign.
        cbTiltStrategySign[i].SelectedIndex = (int) UITypes.DB2UITiltStrategySign(gougeCheckParams.TiltStrategySign);
        chkDropDown[i].Checked = gougeCheckParams.StrategyRetractDropDownToolWhereNeeded;
        chkRemoveAreas[i].Checked = gougeCheckParams.StrategyRetractRemoveAreasWhereToolDropFails;
        // Remove-areas is usable only while drop-down is checked, the same rule the reservation
        // method applies.
        chkRemoveAreas[i].Enabled = chkDropDown[i].Checked;
        // Angles, stock and tolerance are written in GetDoubleFormatString's format.
        txtTiltStrategyAngle[i].Text = gougeCheckParams.TiltStrategyAngle.ToString(GetDoubleFormatString());
        txtClearanceAngle[i].Text = gougeCheckParams.TiltStrategyClearanceAngle.ToString(GetDoubleFormatString());
        txtStockToLeave[i].Text = gougeCheckParams.StockToLeave.ToString(GetDoubleFormatString());
        txtSurfaceTolerance[i].Text = gougeCheckParams.SurfaceTolerance.ToString(GetDoubleFormatString());
        // The surface checkboxes are set before the handlers run, so the handlers find them
        // holding the stored values.
        chkDriveSurfaces[i].Checked = gougeCheckParams.DriveSurfaces;
        chkCheckSurfaces[i].Checked = gougeCheckParams.CheckSurfaces;
        // The marker tags a group reserved by a morph operation (stored 1-based, 0 for none).
        lblMorphGroup[i].Visible = this.m_scCollisionParams.DriveGroupReservedMorph == i + 1 || this.m_scCollisionParams.GroupReservedMorph == i + 1;
        // The handlers run last for each group, once all of that group's controls hold loaded
        // values. They receive this form as sender and empty event data.
        surfacesChanged[i](this, System.EventArgs.Empty);
        // The collision-strategy handler runs after the surfaces handler of the same group, in
        // that fixed order for each of the four groups.
        strategyChanged[i](this, System.EventArgs.Empty);
      }
    }
  }
}
