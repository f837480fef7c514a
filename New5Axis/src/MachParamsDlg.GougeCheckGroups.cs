/*
 * Releases a gouge-check group that was reserved for a morph operation and rebuilds that group's
 * page of the dialog from its stored parameters. The dialog keeps up to four groups in
 * m_scCollisionParams.GougeCheckParams, at indices 0 to 3, and each group is shown by controls
 * whose names end in 1 to 4. Two reservation fields, GroupReservedMorph and
 * DriveGroupReservedMorph, each hold a 1-based group number. Each positive field is handled in
 * turn: the group's drive and check flags are cleared, the field is zeroed, the morph label is
 * hidden and every stored value is copied back into the controls. A visibility pass then shows
 * only the controls that the stored collision strategy uses.
 */
using System . Collections . Generic ;
using System . ComponentModel ;
using System . Drawing ;
using System . Data ;
using System . Windows . Forms ;

namespace New5Axis
{
    public partial class MachParamsDlg : Form
    {
      #region Custom Methods
      /// <summary>
      /// Free the FreeGouge and GougeCheck groups for a morph operation
      /// </summary>
      private void FreeGougeCheckGroupForMorphOperation()
      {
        // Holds the 1-based group number read from a reservation field. Group n maps to
        // GougeCheckParams[n - 1] and to the controls ending in n; for example 3 maps to
        // GougeCheckParams[2], m_cbCollisionStrategy3 and m_pnlB3.
        int groupID;
        // Holds true and is only compared against the CheckSurfaces flags below, so those tests
        // behave exactly like a comparison with the literal true.
        bool BooleanTRUE = true;
        
        // Scratch double reused for each numeric parameter just before it is formatted into its
        // text box, so it never carries meaning from one assignment to the next.
        double temporary_value;
        // Scratch values for the UI-side enums returned by the UITypes.DB2UI converters. Each is
        // cast to int and used as a combo box index, so its numeric value must equal the position
        // of the matching item in that combo.
        UITiltStrategy temporary_uistrategy;
        UICollisionStrategy temporary_uicstrategy;
        UILeaveStrategy temporary_uilstrategy;
        UITiltStrategySign temporary_uitstrategysign;
        UIMoveStrategy temporary_moveStrategy;

        // Put free values of the first GROUP into the first drive , check gouge area //
        if (m_scCollisionParams.GroupReservedMorph > 0) 
        {
            // Reached only when the field is positive. Zero or a negative value skips this whole
            // block and leaves every group-page control as it was.
            groupID = m_scCollisionParams.GroupReservedMorph;
            // Only the values 1 to 4 match a case. Any larger number falls to default, which
            // changes nothing and does not reset GroupReservedMorph, so the reservation stays in
            // place.
            switch (groupID)
            {
                // Group 2 uses GougeCheckParams[1] and the controls ending in 2. The cases appear
                // in the order 2, 3, 4, 1; because each case ends in break, that order has no
                // effect on which one runs.
                case 2:
                    // Clearing both flags frees the group. Every enable and visibility test
                    // further down in this case reads these two flags, so after this line those
                    // tests take their disabling branches.
                    m_scCollisionParams.GougeCheckParams[1].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[1].CheckSurfaces = false;
                    // Zeroing the reservation consumes it, so a later call finds zero in this
                    // field and skips the block entirely.
                    m_scCollisionParams.GroupReservedMorph = 0;
                    // Hides the marker label that showed group 2 as taken by the morph operation.
                    m_lblMorphGroup2.Visible = false;
                    
                    // Each stored enum is converted to its UI counterpart before it becomes a
                    // combo index. The stored and UI enums are separate types, so their numeric
                    // values are not assumed to line up.
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[1].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[1].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[1].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[1].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[1].TiltStrategySign);

                    // Setting SelectedIndex raises SelectedIndexChanged whenever the index
                    // actually changes, so any handler on these combos runs now, before the
                    // checkboxes and text boxes below are filled. An index below -1 or at or above
                    // Items.Count throws ArgumentOutOfRangeException.
                    m_cbCollisionStrategy2.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy2.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy2.SelectedIndex = (int)temporary_uistrategy; 
                    m_cbLeaveStrategy2.SelectedIndex = (int)temporary_uilstrategy; 
                    m_cbTiltStrategySign2.SelectedIndex = (int)temporary_uitstrategysign; 

                    // The two retract checkboxes mirror their stored flags whatever the strategy;
                    // the switch below decides whether they are visible at all.
                    m_chkStrategyRetractDropDownToolWhereNeeded2.Checked = m_scCollisionParams.GougeCheckParams[1].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Checked = m_scCollisionParams.GougeCheckParams[1].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Must come after the line above, because it reads the Checked value just set:
                    // the second retract option is usable only while the drop-down option is
                    // checked. For example, a stored false for the drop-down option greys out the
                    // second box whatever its own stored value is.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded2.Checked;

                    // Both tilt angles are written as text with GetDoubleFormatString, the same
                    // format used below for stock to leave and surface tolerance, so all four
                    // boxes show numbers in one style.
                    temporary_value = m_scCollisionParams.GougeCheckParams[1].TiltStrategyAngle;
                    m_txtTiltStrategyAngle2.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[1].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle2.Text = temporary_value.ToString(GetDoubleFormatString());


                    // These checkboxes now show the flags cleared at the top of this case, so both
                    // end up unchecked. Setting Checked raises CheckedChanged when the state
                    // changes, so any handler on them runs here.
                    m_chkDriveSurfaces2.Checked = m_scCollisionParams.GougeCheckParams[1].DriveSurfaces;
                    m_chkCheckSurfaces2.Checked = m_scCollisionParams.GougeCheckParams[1].CheckSurfaces;

                    // Stock to leave and surface tolerance are refreshed even though their boxes
                    // are disabled a few lines down, so the greyed-out text still matches the
                    // stored values.
                    temporary_value = m_scCollisionParams.GougeCheckParams[1].StockToLeave;
                    m_txtStockToLeave2.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[1].SurfaceTolerance;        
                    m_txtSurfaceTolerance2.Text = temporary_value.ToString(GetDoubleFormatString());
        
                    // Both flags were cleared at the top of this case, so this test is false here
                    // and the else branch runs: m_pnlB2 is disabled and m_picStrategy2 is hidden.
                    if (m_scCollisionParams.GougeCheckParams[1].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[1].CheckSurfaces==true) {
                        m_pnlB2.Enabled = true;
                        m_picStrategy2.Visible = true; }
                    else	  {
                        m_pnlB2.Enabled = false;
                        m_picStrategy2.Visible = false;	  }
                    
                    // Stock to leave and surface tolerance are editable only when a group checks
                    // surfaces without driving them. With both flags now false, the else branch
                    // disables the stock label, both boxes and label2.
                    if (m_scCollisionParams.GougeCheckParams[1].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[1].DriveSurfaces == false)
                    { m_lblStockToLeave2.Enabled = true;
                        m_txtStockToLeave2.Enabled = true;
                        label2.Enabled = true;
                        m_txtSurfaceTolerance2.Enabled = true; }
                    else
                    { m_lblStockToLeave2.Enabled = false;
                        m_txtStockToLeave2.Enabled = false;
                        label2.Enabled = false;
                        m_txtSurfaceTolerance2.Enabled = false; }

                    // Every strategy-specific control is hidden first, and the switch below shows
                    // back only those the stored Strategy needs. Without this reset, controls left
                    // visible by an earlier strategy would remain on screen.
                    m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = false;
                    m_cbMoveStrategy2.Visible = false;
                    m_btnStrategy2ParamsDirection2.Visible = false;
                    m_cbTiltStrategy2.Visible = false;
                    m_cbTiltStrategySign2.Visible = false;
                    m_txtTiltStrategyAngle2.Visible = false;
                    // The clearance-angle label and box are hidden here, and no branch of the
                    // switch below makes them visible again, so they stay hidden once this method
                    // returns.
                    m_lblStrategy3ParamsClearanceAngle2.Visible = false;
                    m_txtTiltStrategyClearanceAngle2.Visible = false;
                    m_btnStrategy3ParamsAdvanced2.Visible = false;
                    m_cbLeaveStrategy2.Visible = false;

                    // Switches on the stored database enum, not on the UI value, to choose which
                    // controls to show and which picture from m_imgListStrategy to use. Image
                    // indices are 0 retract, 1 move along vector, 2 tilt, 3 leave out points, 4
                    // stop toolpath and 5 report collisions, so the list needs at least six images
                    // or the indexer throws.
                    switch (m_scCollisionParams.GougeCheckParams[1].Strategy)
                    {
                        // Retract shows both retract checkboxes, whose checked and enabled states
                        // were already set above from the stored flags.
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = true;
                            m_picStrategy2.Image = m_imgListStrategy.Images[0];
                            break;

                        // Move along vector shows the move combo and the advanced button together.
                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced2.Visible = true;
                            m_cbMoveStrategy2.Visible = true;
                            // The direction button is shown only for the custom-direction move
                            // strategy. Any other MoveStrategy leaves it hidden from the reset
                            // above.
                            if (m_scCollisionParams.GougeCheckParams[1].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection2.Visible = true;
                            m_picStrategy2.Image = m_imgListStrategy.Images[1];
                            break;

                        // Tilt always shows the tilt combo; the nested switch then adds controls
                        // according to the stored TiltStrategy.
                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy2.Visible = true;

                            // AVOID_BY_LEADLAG and AVOID_BY_SIDETILT show the sign combo and the angle box.
                            // AVOID_BY_LEADLAG_AND_SIDETILT shows the advanced button. Any other
                            // tilt strategy shows only the tilt combo made visible above.
                            switch (m_scCollisionParams.GougeCheckParams[1].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign2.Visible = true;
                                    m_txtTiltStrategyAngle2.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced2.Visible = true;
                                    break;
                            }
                            // The tilt picture is set whichever tilt sub-strategy matched,
                            // including one that added no controls.
                            m_picStrategy2.Image = m_imgListStrategy.Images[2];
                            break;

                        // Leave out points shows only the leave combo, next to its picture.
                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy2.Visible = true;
                            m_picStrategy2.Image = m_imgListStrategy.Images[3];
                            break;

                        // Leave out planes and keep points set no picture, so m_picStrategy2 keeps
                        // whatever image it had before. It was hidden above in any case, since
                        // both surface flags are now false.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        // Report and stop add no controls, only a picture: report uses image 5 and
                        // stop uses image 4.
                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy2.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy2.Image = m_imgListStrategy.Images[4];
                            break;
                    }

                    // Leaves the group switch. The drive-reservation block below is still checked
                    // afterwards, whatever happened here.
                    break;

                // Group 3 repeats the same steps against GougeCheckParams[2] and the controls
                // ending in 3. The braces around this case only scope its statements and do not
                // change its behavior.
                case 3:
                    {
                        // With both flags cleared, the panel and stock-to-leave tests later in
                        // this case both take their disabling branches.
                        m_scCollisionParams.GougeCheckParams[2].DriveSurfaces = false;
                        m_scCollisionParams.GougeCheckParams[2].CheckSurfaces = false;
                        // Consumes the reservation, so a second call finds zero and skips this
                        // block.
                        m_scCollisionParams.GroupReservedMorph = 0;
                        // Removes the morph marker from group 3's page.
                        m_lblMorphGroup3.Visible = false;
                        
                        // The five stored enums for group 3 become the UI values used as indexes
                        // into the suffix-3 combos.
                        temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[2].Strategy);
                        temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[2].MoveStrategy);
                        temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[2].TiltStrategy);
                        temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[2].LeaveStrategy);
                        temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[2].TiltStrategySign);

                        // Each assignment can trigger the combo's SelectedIndexChanged handlers
                        // before the rest of group 3 is refreshed, and an out-of-range index
                        // throws.
                        m_cbCollisionStrategy3.SelectedIndex = (int)temporary_uicstrategy;
                        m_cbMoveStrategy3.SelectedIndex = (int)temporary_moveStrategy;
                        m_cbTiltStrategy3.SelectedIndex = (int)temporary_uistrategy;
                        m_cbLeaveStrategy3.SelectedIndex = (int)temporary_uilstrategy;
                        m_cbTiltStrategySign3.SelectedIndex = (int)temporary_uitstrategysign;

                        m_chkStrategyRetractDropDownToolWhereNeeded3.Checked = m_scCollisionParams.GougeCheckParams[2].StrategyRetractDropDownToolWhereNeeded;
                        m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Checked = m_scCollisionParams.GougeCheckParams[2].StrategyRetractRemoveAreasWhereToolDropFails;
                        // Copies Checked from the drop-down box set on the line above, so these
                        // two lines must keep this order.
                        m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded3.Checked;

                        // The angle values are formatted with the shared double format string
                        // before they reach the text boxes.
                        temporary_value = m_scCollisionParams.GougeCheckParams[2].TiltStrategyAngle;
                        m_txtTiltStrategyAngle3.Text = temporary_value.ToString(GetDoubleFormatString());

                        temporary_value = m_scCollisionParams.GougeCheckParams[2].TiltStrategyClearanceAngle;
                        m_txtTiltStrategyClearanceAngle3.Text = temporary_value.ToString(GetDoubleFormatString());


                        // Shows the flags cleared at the top of this case, so both surface
                        // checkboxes end up unchecked.
                        m_chkDriveSurfaces3.Checked = m_scCollisionParams.GougeCheckParams[2].DriveSurfaces;
                        m_chkCheckSurfaces3.Checked = m_scCollisionParams.GougeCheckParams[2].CheckSurfaces;

                        // Kept in step with the stored values even though these boxes are disabled
                        // below.
                        temporary_value = m_scCollisionParams.GougeCheckParams[2].StockToLeave;
                        m_txtStockToLeave3.Text = temporary_value.ToString(GetDoubleFormatString());

                        temporary_value = m_scCollisionParams.GougeCheckParams[2].SurfaceTolerance;
                        m_txtSurfaceTolerance3.Text = temporary_value.ToString(GetDoubleFormatString());



                        // Always false at this point, because both flags were cleared above, so
                        // m_pnlB3 is disabled and m_picStrategy3 is hidden.
                        if (m_scCollisionParams.GougeCheckParams[2].DriveSurfaces == true ||
                            m_scCollisionParams.GougeCheckParams[2].CheckSurfaces==true) {
                            m_pnlB3.Enabled = true;
                            m_picStrategy3.Visible = true; }
                        else {
                            m_pnlB3.Enabled = false;
                            m_picStrategy3.Visible = false;	}

                        // Takes the else branch here and disables the stock-to-leave label and
                        // box, label3 and the surface tolerance box.
                        if (m_scCollisionParams.GougeCheckParams[2].CheckSurfaces == BooleanTRUE &&
                            m_scCollisionParams.GougeCheckParams[2].DriveSurfaces == false)
                        { m_lblStockToLeave3.Enabled = true;
                            m_txtStockToLeave3.Enabled = true;
                            label3.Enabled = true;
                            m_txtSurfaceTolerance3.Enabled = true; }
                        else
                        { m_lblStockToLeave3.Enabled = false;
                            m_txtStockToLeave3.Enabled = false;
                            label3.Enabled = false;
                            m_txtSurfaceTolerance3.Enabled = false; }

                        // Resets all strategy-specific controls for group 3 before the switch
                        // shows the ones the strategy needs.
                        m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = false;
                        m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = false;
                        m_cbMoveStrategy3.Visible = false;
                        m_btnStrategy2ParamsDirection3.Visible = false;
                        m_cbTiltStrategy3.Visible = false;
                        m_cbTiltStrategySign3.Visible = false;
                        m_txtTiltStrategyAngle3.Visible = false;
                        m_lblStrategy3ParamsClearanceAngle3.Visible = false;
                        m_txtTiltStrategyClearanceAngle3.Visible = false;
                        m_btnStrategy3ParamsAdvanced3.Visible = false;
                        m_cbLeaveStrategy3.Visible = false;

                        // Uses the same control and image mapping as the group 2 switch, applied
                        // to the controls ending in 3.
                        switch (m_scCollisionParams.GougeCheckParams[2].Strategy)
                        {
                            case CollisionStrategy.RETRACT_TOOL:
                                m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = true;
                                m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = true;
                                m_picStrategy3.Image = m_imgListStrategy.Images[0];
                                break;

                            case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                                m_btnStrategy3ParamsAdvanced3.Visible = true;
                                m_cbMoveStrategy3.Visible = true;
                                // The custom-direction move strategy is the only one that shows
                                // the direction button.
                                if (m_scCollisionParams.GougeCheckParams[2].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                    m_btnStrategy2ParamsDirection3.Visible = true;
                                m_picStrategy3.Image = m_imgListStrategy.Images[1];
                                break;

                            case CollisionStrategy.TILT_TOOL_AWAY:
                                m_cbTiltStrategy3.Visible = true;

                                // Lead/lag or side tilt alone shows the sign combo and the angle
                                // box; the combined strategy shows the advanced button instead;
                                // any other tilt strategy adds nothing.
                                switch (m_scCollisionParams.GougeCheckParams[2].TiltStrategy)
                                {
                                    case TiltStrategy.AVOID_BY_LEADLAG:
                                    case TiltStrategy.AVOID_BY_SIDETILT:
                                        m_cbTiltStrategySign3.Visible = true;
                                        m_txtTiltStrategyAngle3.Visible = true;
                                        break;

                                    case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                        m_btnStrategy3ParamsAdvanced3.Visible = true;
                                        break;
                                }
                                m_picStrategy3.Image = m_imgListStrategy.Images[2];
                                break;

                            case CollisionStrategy.LEAVE_OUT_POINTS:
                                m_cbLeaveStrategy3.Visible = true;
                                m_picStrategy3.Image = m_imgListStrategy.Images[3];
                                break;

                            // These two strategies leave m_picStrategy3's image unchanged, and
                            // that picture is hidden anyway.
                            case CollisionStrategy.LEAVE_OUT_PLANES:
                                break;

                            case CollisionStrategy.KEEP_POINTS_COLL:
                                break;

                            case CollisionStrategy.REPORT_COLLISIONS:
                                m_picStrategy3.Image = m_imgListStrategy.Images[5];
                                break;

                            case CollisionStrategy.STOP_TOOLPATH:
                                m_picStrategy3.Image = m_imgListStrategy.Images[4];
                                break;
                        }

                        // Ends case 3 from inside its braces; control then moves on to the
                        // drive-reservation check.
                        break;
                    }
                // Group 4 works on GougeCheckParams[3] and the controls ending in 4.
                case 4:
                    // Clearing these flags is what makes the panel and stock-to-leave tests below
                    // disable group 4's controls.
                    m_scCollisionParams.GougeCheckParams[3].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[3].CheckSurfaces = false;
                    // Sets the reservation back to zero so it is handled only once.
                    m_scCollisionParams.GroupReservedMorph = 0;
                    m_lblMorphGroup4.Visible = false;
                    
                    // The stored enums are converted for the suffix-4 combos; each converted value
                    // must be a valid index in its combo.
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[3].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[3].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[3].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[3].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[3].TiltStrategySign);

                    m_cbCollisionStrategy4.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy4.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy4.SelectedIndex = (int)temporary_uistrategy;
                    m_cbLeaveStrategy4.SelectedIndex = (int)temporary_uilstrategy;
                    m_cbTiltStrategySign4.SelectedIndex = (int)temporary_uitstrategysign;
                    
                    m_chkStrategyRetractDropDownToolWhereNeeded4.Checked = m_scCollisionParams.GougeCheckParams[3].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Checked = m_scCollisionParams.GougeCheckParams[3].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Depends on the Checked value assigned just above, so it has to stay after
                    // that line.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded4.Checked;
                    
                    temporary_value = m_scCollisionParams.GougeCheckParams[3].TiltStrategyAngle;
                    m_txtTiltStrategyAngle4.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[3].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle4.Text = temporary_value.ToString(GetDoubleFormatString());


                    // After the clearing at the top of this case, both checkboxes show unchecked.
                    m_chkDriveSurfaces4.Checked = m_scCollisionParams.GougeCheckParams[3].DriveSurfaces;
                    m_chkCheckSurfaces4.Checked = m_scCollisionParams.GougeCheckParams[3].CheckSurfaces;

                    temporary_value = m_scCollisionParams.GougeCheckParams[3].StockToLeave;
                    m_txtStockToLeave4.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[3].SurfaceTolerance;
                    m_txtSurfaceTolerance4.Text = temporary_value.ToString(GetDoubleFormatString());

                    
                    // False here because of the clearing above, so m_pnlB4 ends up disabled and
                    // m_picStrategy4 hidden.
                    if (m_scCollisionParams.GougeCheckParams[3].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[3].CheckSurfaces==true) {
                        m_pnlB4.Enabled = true;
                        m_picStrategy4.Visible = true; }
                    else {
                        m_pnlB4.Enabled = false;
                        m_picStrategy4.Visible = false; }
                    
                    // The check-only condition cannot hold with both flags false, so label4 and
                    // the stock and tolerance boxes are disabled.
                    if (m_scCollisionParams.GougeCheckParams[3].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[3].DriveSurfaces == false)
                    { m_lblStockToLeave4.Enabled = true;
                        m_txtStockToLeave4.Enabled = true;
                        label4.Enabled = true;
                        m_txtSurfaceTolerance4.Enabled = true; }
                    else
                    { m_lblStockToLeave4.Enabled = false;
                        m_txtStockToLeave4.Enabled = false;
                        label4.Enabled = false;
                        m_txtSurfaceTolerance4.Enabled = false; }

                    // Starts group 4's visibility pass with every strategy-specific control
                    // hidden.
                    m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = false;
                    m_cbMoveStrategy4.Visible = false;
                    m_btnStrategy2ParamsDirection4.Visible = false;
                    m_cbTiltStrategy4.Visible = false;
                    m_cbTiltStrategySign4.Visible = false;
                    m_txtTiltStrategyAngle4.Visible = false;
                    m_lblStrategy3ParamsClearanceAngle4.Visible = false;
                    m_txtTiltStrategyClearanceAngle4.Visible = false;
                    m_btnStrategy3ParamsAdvanced4.Visible = false;
                    m_cbLeaveStrategy4.Visible = false;

                    // Chooses visible controls and picture for group 4 from the stored Strategy,
                    // with the same image indices as the other groups.
                    switch (m_scCollisionParams.GougeCheckParams[3].Strategy)
                    {
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = true;
                            m_picStrategy4.Image = m_imgListStrategy.Images[0];
                            break;

                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced4.Visible = true;
                            m_cbMoveStrategy4.Visible = true;
                            // Only the custom-direction move strategy brings back the direction
                            // button for group 4.
                            if (m_scCollisionParams.GougeCheckParams[3].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection4.Visible = true;
                            m_picStrategy4.Image = m_imgListStrategy.Images[1];
                            break;

                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy4.Visible = true;

                            // Adds the sign and angle controls for lead/lag or side tilt, or the
                            // advanced button for the combined tilt.
                            switch (m_scCollisionParams.GougeCheckParams[3].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign4.Visible = true;
                                    m_txtTiltStrategyAngle4.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced4.Visible = true;
                                    break;
                            }
                            m_picStrategy4.Image = m_imgListStrategy.Images[2];
                            break;

                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy4.Visible = true;
                            m_picStrategy4.Image = m_imgListStrategy.Images[3];
                            break;

                        // No image is assigned for these strategies, so group 4's picture keeps
                        // its previous image.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy4.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy4.Image = m_imgListStrategy.Images[4];
                            break;
                    }
                    // Ends case 4.
                    break;
                // Group 1 maps to index 0 and the controls ending in 1. It is placed after case 4,
                // but that placement has no effect on matching.
                case 1:
                    // Frees group 1 by clearing both surface flags; everything displayed below
                    // then reflects this freed state.
                    m_scCollisionParams.GougeCheckParams[0].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[0].CheckSurfaces = false;
                    // Consumed reservation; a later call skips this block.
                    m_scCollisionParams.GroupReservedMorph = 0;
                    m_lblMorphGroup1.Visible = false;

                    // Converts group 1's stored enums for use as indexes into the suffix-1 combos.
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[0].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[0].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[0].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[0].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[0].TiltStrategySign);

                    // Any SelectedIndexChanged handler on these combos fires here when the index
                    // changes.
                    m_cbCollisionStrategy1.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy1.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy1.SelectedIndex = (int)temporary_uistrategy;
                    m_cbLeaveStrategy1.SelectedIndex = (int)temporary_uilstrategy;
                    m_cbTiltStrategySign1.SelectedIndex = (int)temporary_uitstrategysign;

                    m_chkStrategyRetractDropDownToolWhereNeeded1.Checked = m_scCollisionParams.GougeCheckParams[0].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Checked = m_scCollisionParams.GougeCheckParams[0].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Must follow the drop-down checkbox assignment, since Enabled is taken from
                    // its new Checked value.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded1.Checked;

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].TiltStrategyAngle;
                    m_txtTiltStrategyAngle1.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle1.Text = temporary_value.ToString(GetDoubleFormatString());


                    // Both checkboxes read unchecked, matching the cleared flags.
                    m_chkDriveSurfaces1.Checked = m_scCollisionParams.GougeCheckParams[0].DriveSurfaces;
                    m_chkCheckSurfaces1.Checked = m_scCollisionParams.GougeCheckParams[0].CheckSurfaces;

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].StockToLeave;
                    m_txtStockToLeave1.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].SurfaceTolerance;
                    m_txtSurfaceTolerance1.Text = temporary_value.ToString(GetDoubleFormatString());


                    // False after the clearing above, so m_pnlB1 is disabled and m_picStrategy1
                    // hidden.
                    if (m_scCollisionParams.GougeCheckParams[0].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[0].CheckSurfaces==true) {
                        m_pnlB1.Enabled = true;
                        m_picStrategy1.Visible = true; }
                    else {
                        m_pnlB1.Enabled = false;
                        m_picStrategy1.Visible = false;	}
                    
                    // Takes the disabling branch, so label1 and the stock and tolerance boxes
                    // cannot be edited.
                    if (m_scCollisionParams.GougeCheckParams[0].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[0].DriveSurfaces == false)
                    { m_lblStockToLeave1.Enabled = true;
                        m_txtStockToLeave1.Enabled = true;
                        label1.Enabled = true;
                        m_txtSurfaceTolerance1.Enabled = true; }
                    else
                    { m_lblStockToLeave1.Enabled = false;
                        m_txtStockToLeave1.Enabled = false;
                        label1.Enabled = false;
                        m_txtSurfaceTolerance1.Enabled = false; }

                    // Hides every strategy-specific control of group 1 before the switch re-shows
                    // the needed ones.
                    m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = false;
                    m_cbMoveStrategy1.Visible = false;
                    m_btnStrategy2ParamsDirection1.Visible = false;
                    m_cbTiltStrategy1.Visible = false;
                    m_cbTiltStrategySign1.Visible = false;
                    m_txtTiltStrategyAngle1.Visible = false;
                    m_lblStrategy3ParamsClearanceAngle1.Visible = false;
                    m_txtTiltStrategyClearanceAngle1.Visible = false;
                    m_btnStrategy3ParamsAdvanced1.Visible = false;
                    m_cbLeaveStrategy1.Visible = false;

                    // Same control and picture mapping as the other groups, applied to the
                    // controls ending in 1.
                    switch (m_scCollisionParams.GougeCheckParams[0].Strategy)
                    {
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = true;
                            m_picStrategy1.Image = m_imgListStrategy.Images[0];
                            break;

                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced1.Visible = true;
                            m_cbMoveStrategy1.Visible = true;
                            // The direction button is limited to AVOID_BY_RETRACT_IN_CUSTOM_DIR.
                            if (m_scCollisionParams.GougeCheckParams[0].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection1.Visible = true;
                            m_picStrategy1.Image = m_imgListStrategy.Images[1];
                            break;

                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy1.Visible = true;

                            // Lead/lag and side tilt share one branch; the combined tilt shows
                            // only the advanced button.
                            switch (m_scCollisionParams.GougeCheckParams[0].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign1.Visible = true;
                                    m_txtTiltStrategyAngle1.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced1.Visible = true;
                                    break;
                            }
                            m_picStrategy1.Image = m_imgListStrategy.Images[2];
                            break;

                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy1.Visible = true;
                            m_picStrategy1.Image = m_imgListStrategy.Images[3];
                            break;

                        // The picture is left as it was for these two strategies.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy1.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy1.Image = m_imgListStrategy.Images[4];
                            break;
                    }
                    // Ends case 1.
                    break;
                // Group numbers above 4 do nothing here, and GroupReservedMorph keeps its value.
                default:
                    break;
            }
        }


        // Put free values of the first GROUP into the first drive , check gouge area //
        if (m_scCollisionParams.DriveGroupReservedMorph > 0)  {
            // Second pass, for the drive reservation. It runs the same steps but zeroes
            // DriveGroupReservedMorph instead, and it runs even when the first block has just
            // released a group. If both fields named the same group, that group's page is simply
            // rebuilt a second time from the same stored values.
            groupID = m_scCollisionParams.DriveGroupReservedMorph;

            // As in the first switch, only 1 to 4 match a case; a larger value reaches default and
            // leaves DriveGroupReservedMorph unchanged.
            switch (groupID)
            {
                // Group 2 again, this time released from the drive reservation.
                case 2:
                    // Clearing both flags frees group 2 and makes the enable tests below take
                    // their disabling branches.
                    m_scCollisionParams.GougeCheckParams[1].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[1].CheckSurfaces = false;
                    // Consumes the drive reservation; GroupReservedMorph is not touched by this
                    // block.
                    m_scCollisionParams.DriveGroupReservedMorph = 0;
                    // The same morph label is hidden whichever reservation field named group 2.
                    m_lblMorphGroup2.Visible = false;
                    
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[1].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[1].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[1].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[1].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[1].TiltStrategySign);

                    // The UI values index the suffix-2 combos; each change can raise
                    // SelectedIndexChanged, and an out-of-range index throws.
                    m_cbCollisionStrategy2.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy2.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy2.SelectedIndex = (int)temporary_uistrategy; 
                    m_cbLeaveStrategy2.SelectedIndex = (int)temporary_uilstrategy; 
                    m_cbTiltStrategySign2.SelectedIndex = (int)temporary_uitstrategysign; 
                    
                    m_chkStrategyRetractDropDownToolWhereNeeded2.Checked = m_scCollisionParams.GougeCheckParams[1].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Checked = m_scCollisionParams.GougeCheckParams[1].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Reads the Checked value set just above, so the order of these lines matters.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded2.Checked;
        
                    temporary_value = m_scCollisionParams.GougeCheckParams[1].TiltStrategyAngle;
                    m_txtTiltStrategyAngle2.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[1].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle2.Text = temporary_value.ToString(GetDoubleFormatString());

        
                    // Both boxes show unchecked after the release.
                    m_chkDriveSurfaces2.Checked = m_scCollisionParams.GougeCheckParams[1].DriveSurfaces;
                    m_chkCheckSurfaces2.Checked = m_scCollisionParams.GougeCheckParams[1].CheckSurfaces;

                    temporary_value = m_scCollisionParams.GougeCheckParams[1].StockToLeave;
                    m_txtStockToLeave2.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[1].SurfaceTolerance;
                    m_txtSurfaceTolerance2.Text = temporary_value.ToString(GetDoubleFormatString());


                    // False here, so the panel is disabled and the strategy picture hidden.
                    if (m_scCollisionParams.GougeCheckParams[1].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[1].CheckSurfaces==true) {
                        m_pnlB2.Enabled = true;
                        m_picStrategy2.Visible = true; }
                    else	  {
                        m_pnlB2.Enabled = false;
                        m_picStrategy2.Visible = false;	  }

                    
                    // Disables the stock-to-leave and tolerance inputs, since check-only does not
                    // hold with both flags cleared.
                    if (m_scCollisionParams.GougeCheckParams[1].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[1].DriveSurfaces == false)
                    { m_lblStockToLeave2.Enabled = true;
                        m_txtStockToLeave2.Enabled = true;
                        label2.Enabled = true;
                        m_txtSurfaceTolerance2.Enabled = true; }
                    else
                    { m_lblStockToLeave2.Enabled = false;
                        m_txtStockToLeave2.Enabled = false;
                        label2.Enabled = false;
                        m_txtSurfaceTolerance2.Enabled = false; }

                    // Resets group 2's strategy-specific controls before the switch re-shows the
                    // needed ones.
                    m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = false;
                    m_cbMoveStrategy2.Visible = false;
                    m_btnStrategy2ParamsDirection2.Visible = false;
                    m_cbTiltStrategy2.Visible = false;
                    m_cbTiltStrategySign2.Visible = false;
                    m_txtTiltStrategyAngle2.Visible = false;
                    m_lblStrategy3ParamsClearanceAngle2.Visible = false;
                    m_txtTiltStrategyClearanceAngle2.Visible = false;
                    m_btnStrategy3ParamsAdvanced2.Visible = false;
                    m_cbLeaveStrategy2.Visible = false;

                    // Picks controls and picture from the stored Strategy with the same image
                    // indices as the first block.
                    switch (m_scCollisionParams.GougeCheckParams[1].Strategy)
                    {
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded2.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails2.Visible = true;
                            m_picStrategy2.Image = m_imgListStrategy.Images[0];
                            break;

                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced2.Visible = true;
                            m_cbMoveStrategy2.Visible = true;
                            // Direction button only for the custom retract direction.
                            if (m_scCollisionParams.GougeCheckParams[1].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection2.Visible = true;
                            m_picStrategy2.Image = m_imgListStrategy.Images[1];
                            break;

                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy2.Visible = true;

                            // Sign and angle for single-axis tilts, advanced button for the
                            // combined tilt, nothing extra otherwise.
                            switch (m_scCollisionParams.GougeCheckParams[1].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign2.Visible = true;
                                    m_txtTiltStrategyAngle2.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced2.Visible = true;
                                    break;
                            }
                            m_picStrategy2.Image = m_imgListStrategy.Images[2];
                            break;

                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy2.Visible = true;
                            m_picStrategy2.Image = m_imgListStrategy.Images[3];
                            break;

                        // No picture assignment for these two strategies.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy2.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy2.Image = m_imgListStrategy.Images[4];
                            break;
                    }
                    // Ends group 2 of the drive pass.
                    break;

                // Group 3 of the drive pass, on GougeCheckParams[2]; unlike the first pass, this
                // case has no braces, with the same effect.
                case 3:
                    m_scCollisionParams.GougeCheckParams[2].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[2].CheckSurfaces = false;
                    // Zeroes the drive reservation so the release happens once.
                    m_scCollisionParams.DriveGroupReservedMorph = 0;
                    m_lblMorphGroup3.Visible = false;
                    
                    // Stored enums converted for the suffix-3 combos.
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[2].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[2].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[2].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[2].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[2].TiltStrategySign);

                    m_cbCollisionStrategy3.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy3.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy3.SelectedIndex = (int)temporary_uistrategy;
                    m_cbLeaveStrategy3.SelectedIndex = (int)temporary_uilstrategy;
                    m_cbTiltStrategySign3.SelectedIndex = (int)temporary_uitstrategysign;
                    
                    m_chkStrategyRetractDropDownToolWhereNeeded3.Checked = m_scCollisionParams.GougeCheckParams[2].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Checked = m_scCollisionParams.GougeCheckParams[2].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Kept after the drop-down checkbox assignment because it copies that box's
                    // Checked state.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded3.Checked;
        
                    temporary_value = m_scCollisionParams.GougeCheckParams[2].TiltStrategyAngle;
                    m_txtTiltStrategyAngle3.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[2].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle3.Text = temporary_value.ToString(GetDoubleFormatString());

                    // Shows the cleared flags, leaving both boxes unchecked.
                    m_chkDriveSurfaces3.Checked = m_scCollisionParams.GougeCheckParams[2].DriveSurfaces;
                    m_chkCheckSurfaces3.Checked = m_scCollisionParams.GougeCheckParams[2].CheckSurfaces;

                    temporary_value = m_scCollisionParams.GougeCheckParams[2].StockToLeave;
                    m_txtStockToLeave3.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[2].SurfaceTolerance;
                    m_txtSurfaceTolerance3.Text = temporary_value.ToString(GetDoubleFormatString());


                    // Always takes the else branch after the clearing, disabling m_pnlB3 and
                    // hiding its picture.
                    if (m_scCollisionParams.GougeCheckParams[2].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[2].CheckSurfaces==true) {
                        m_pnlB3.Enabled = true;
                        m_picStrategy3.Visible = true; }
                    else {
                        m_pnlB3.Enabled = false;
                        m_picStrategy3.Visible = false;	}
                    
                    // Check-only fails here, so the stock and tolerance inputs and label3 are
                    // disabled.
                    if (m_scCollisionParams.GougeCheckParams[2].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[2].DriveSurfaces == false)
                    { m_lblStockToLeave3.Enabled = true;
                        m_txtStockToLeave3.Enabled = true;
                        label3.Enabled = true;
                        m_txtSurfaceTolerance3.Enabled = true; }
                    else
                    { m_lblStockToLeave3.Enabled = false;
                        m_txtStockToLeave3.Enabled = false;
                        label3.Enabled = false;
                        m_txtSurfaceTolerance3.Enabled = false; }

                    // Hides every strategy control for group 3 before the switch.
                    m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = false;
                    m_cbMoveStrategy3.Visible = false;
                    m_btnStrategy2ParamsDirection3.Visible = false;
                    m_cbTiltStrategy3.Visible = false;
                    m_cbTiltStrategySign3.Visible = false;
                    m_txtTiltStrategyAngle3.Visible = false;
                    m_lblStrategy3ParamsClearanceAngle3.Visible = false;
                    m_txtTiltStrategyClearanceAngle3.Visible = false;
                    m_btnStrategy3ParamsAdvanced3.Visible = false;
                    m_cbLeaveStrategy3.Visible = false;

                    // Same mapping from stored strategy to visible controls and picture as in
                    // every other case.
                    switch (m_scCollisionParams.GougeCheckParams[2].Strategy)
                    {
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded3.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails3.Visible = true;
                            m_picStrategy3.Image = m_imgListStrategy.Images[0];
                            break;

                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced3.Visible = true;
                            m_cbMoveStrategy3.Visible = true;
                            // Shows the direction button only for the custom-direction move
                            // strategy.
                            if (m_scCollisionParams.GougeCheckParams[2].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection3.Visible = true;
                            m_picStrategy3.Image = m_imgListStrategy.Images[1];
                            break;

                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy3.Visible = true;

                            // Nested choice by TiltStrategy, with unmatched tilt strategies adding
                            // no controls.
                            switch (m_scCollisionParams.GougeCheckParams[2].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign3.Visible = true;
                                    m_txtTiltStrategyAngle3.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced3.Visible = true;
                                    break;
                            }
                            m_picStrategy3.Image = m_imgListStrategy.Images[2];
                            break;

                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy3.Visible = true;
                            m_picStrategy3.Image = m_imgListStrategy.Images[3];
                            break;

                        // Image left unchanged for these strategies.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy3.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy3.Image = m_imgListStrategy.Images[4];
                            break;
                    }
                    // Ends group 3 of the drive pass.
                    break;

                // Group 4 of the drive pass, on GougeCheckParams[3].
                case 4:
                    m_scCollisionParams.GougeCheckParams[3].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[3].CheckSurfaces = false;
                    // Resets the drive reservation to zero.
                    m_scCollisionParams.DriveGroupReservedMorph = 0;
                    m_lblMorphGroup4.Visible = false;
                    
                    // Converts group 4's stored enums into combo indexes.
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[3].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[3].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[3].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[3].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[3].TiltStrategySign);

                    m_cbCollisionStrategy4.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy4.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy4.SelectedIndex = (int)temporary_uistrategy;
                    m_cbLeaveStrategy4.SelectedIndex = (int)temporary_uilstrategy;
                    m_cbTiltStrategySign4.SelectedIndex = (int)temporary_uitstrategysign;

                    m_chkStrategyRetractDropDownToolWhereNeeded4.Checked = m_scCollisionParams.GougeCheckParams[3].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Checked = m_scCollisionParams.GougeCheckParams[3].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Must stay after the drop-down checkbox line, since it copies that box's
                    // Checked value.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded4.Checked;
                    
                    temporary_value = m_scCollisionParams.GougeCheckParams[3].TiltStrategyAngle;
                    m_txtTiltStrategyAngle4.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[3].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle4.Text = temporary_value.ToString(GetDoubleFormatString());


                    m_chkDriveSurfaces4.Checked = m_scCollisionParams.GougeCheckParams[3].DriveSurfaces;
                    m_chkCheckSurfaces4.Checked = m_scCollisionParams.GougeCheckParams[3].CheckSurfaces;

                    temporary_value = m_scCollisionParams.GougeCheckParams[3].StockToLeave;
                    m_txtStockToLeave4.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[3].SurfaceTolerance;
                    m_txtSurfaceTolerance4.Text = temporary_value.ToString(GetDoubleFormatString());


                    // False after the clearing, so m_pnlB4 is disabled and m_picStrategy4 hidden.
                    if (m_scCollisionParams.GougeCheckParams[3].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[3].CheckSurfaces==true) {
                        m_pnlB4.Enabled = true;
                        m_picStrategy4.Visible = true; }
                    else {
                        m_pnlB4.Enabled = false;
                        m_picStrategy4.Visible = false; }
                    
                    // Disables stock to leave, label4 and surface tolerance because check-only
                    // does not hold.
                    if (m_scCollisionParams.GougeCheckParams[3].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[3].DriveSurfaces == false)
                    { m_lblStockToLeave4.Enabled = true;
                        m_txtStockToLeave4.Enabled = true;
                        label4.Enabled = true;
                        m_txtSurfaceTolerance4.Enabled = true; }
                    else
                    { m_lblStockToLeave4.Enabled = false;
                        m_txtStockToLeave4.Enabled = false;
                        label4.Enabled = false;
                        m_txtSurfaceTolerance4.Enabled = false; }

                    // Visibility reset for group 4's strategy controls.
                    m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = false;
                    m_cbMoveStrategy4.Visible = false;
                    m_btnStrategy2ParamsDirection4.Visible = false;
                    m_cbTiltStrategy4.Visible = false;
                    m_cbTiltStrategySign4.Visible = false;
                    m_txtTiltStrategyAngle4.Visible = false;
                    m_lblStrategy3ParamsClearanceAngle4.Visible = false;
                    m_txtTiltStrategyClearanceAngle4.Visible = false;
                    m_btnStrategy3ParamsAdvanced4.Visible = false;
                    m_cbLeaveStrategy4.Visible = false;

                    // Same strategy-to-controls and image mapping, applied to the suffix-4
                    // controls.
                    switch (m_scCollisionParams.GougeCheckParams[3].Strategy)
                    {
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded4.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails4.Visible = true;
                            m_picStrategy4.Image = m_imgListStrategy.Images[0];
                            break;

                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced4.Visible = true;
                            m_cbMoveStrategy4.Visible = true;
                            // Direction button for custom-direction moves only.
                            if (m_scCollisionParams.GougeCheckParams[3].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection4.Visible = true;
                            m_picStrategy4.Image = m_imgListStrategy.Images[1];
                            break;

                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy4.Visible = true;

                            // Single-axis tilts get sign and angle; the combined tilt gets the
                            // advanced button.
                            switch (m_scCollisionParams.GougeCheckParams[3].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign4.Visible = true;
                                    m_txtTiltStrategyAngle4.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced4.Visible = true;
                                    break;
                            }
                            m_picStrategy4.Image = m_imgListStrategy.Images[2];
                            break;

                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy4.Visible = true;
                            m_picStrategy4.Image = m_imgListStrategy.Images[3];
                            break;

                        // No image change for these strategies.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy4.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy4.Image = m_imgListStrategy.Images[4];
                            break;
                    }
                    // Ends group 4 of the drive pass.
                    break;

                // Group 1 of the drive pass, on GougeCheckParams[0]; it sits last but matches the
                // same way.
                case 1:
                    m_scCollisionParams.GougeCheckParams[0].DriveSurfaces = false;
                    m_scCollisionParams.GougeCheckParams[0].CheckSurfaces = false;
                    // The drive reservation is consumed here.
                    m_scCollisionParams.DriveGroupReservedMorph = 0;
                    m_lblMorphGroup1.Visible = false;
                    
                    // Converts group 1's stored enums for the suffix-1 combos.
                    temporary_uicstrategy = UITypes.DB2UICollisionStrategy(m_scCollisionParams.GougeCheckParams[0].Strategy);
                    temporary_moveStrategy = UITypes.DB2UIMoveStrategy(m_scCollisionParams.GougeCheckParams[0].MoveStrategy);
                    temporary_uistrategy = UITypes.DB2UITiltStrategy(m_scCollisionParams.GougeCheckParams[0].TiltStrategy);
                    temporary_uilstrategy = UITypes.DB2UILeaveStrategy(m_scCollisionParams.GougeCheckParams[0].LeaveStrategy);
                    temporary_uitstrategysign = UITypes.DB2UITiltStrategySign(m_scCollisionParams.GougeCheckParams[0].TiltStrategySign);

                    m_cbCollisionStrategy1.SelectedIndex = (int)temporary_uicstrategy;
                    m_cbMoveStrategy1.SelectedIndex = (int)temporary_moveStrategy;
                    m_cbTiltStrategy1.SelectedIndex = (int)temporary_uistrategy;
                    m_cbLeaveStrategy1.SelectedIndex = (int)temporary_uilstrategy;
                    m_cbTiltStrategySign1.SelectedIndex = (int)temporary_uitstrategysign;

                    m_chkStrategyRetractDropDownToolWhereNeeded1.Checked = m_scCollisionParams.GougeCheckParams[0].StrategyRetractDropDownToolWhereNeeded;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Checked = m_scCollisionParams.GougeCheckParams[0].StrategyRetractRemoveAreasWhereToolDropFails;
                    // Follows the drop-down checkbox assignment because Enabled mirrors its
                    // Checked value.
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Enabled = m_chkStrategyRetractDropDownToolWhereNeeded1.Checked;

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].TiltStrategyAngle;
                    m_txtTiltStrategyAngle1.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].TiltStrategyClearanceAngle;
                    m_txtTiltStrategyClearanceAngle1.Text = temporary_value.ToString(GetDoubleFormatString());


                    m_chkDriveSurfaces1.Checked = m_scCollisionParams.GougeCheckParams[0].DriveSurfaces;
                    m_chkCheckSurfaces1.Checked = m_scCollisionParams.GougeCheckParams[0].CheckSurfaces;

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].StockToLeave;
                    m_txtStockToLeave1.Text = temporary_value.ToString(GetDoubleFormatString());

                    temporary_value = m_scCollisionParams.GougeCheckParams[0].SurfaceTolerance;
                    m_txtSurfaceTolerance1.Text = temporary_value.ToString(GetDoubleFormatString());

                    
                    // False here, so m_pnlB1 is disabled and m_picStrategy1 hidden.
                    if (m_scCollisionParams.GougeCheckParams[0].DriveSurfaces == true ||
                        m_scCollisionParams.GougeCheckParams[0].CheckSurfaces==true) {
                        m_pnlB1.Enabled = true;
                        m_picStrategy1.Visible = true; }
                    else {
                        m_pnlB1.Enabled = false;
                        m_picStrategy1.Visible = false;	}
                    
                    // Check-only fails, so label1 and the stock and tolerance inputs are disabled.
                    if (m_scCollisionParams.GougeCheckParams[0].CheckSurfaces == BooleanTRUE &&
                        m_scCollisionParams.GougeCheckParams[0].DriveSurfaces == false)
                    { m_lblStockToLeave1.Enabled = true;
                        m_txtStockToLeave1.Enabled = true;
                        label1.Enabled = true;
                        m_txtSurfaceTolerance1.Enabled = true; }
                    else
                    { m_lblStockToLeave1.Enabled = false;
                        m_txtStockToLeave1.Enabled = false;
                        label1.Enabled = false;
                        m_txtSurfaceTolerance1.Enabled = false; }

                    // Hides group 1's strategy-specific controls before the switch.
                    m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = false;
                    m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = false;
                    m_cbMoveStrategy1.Visible = false;
                    m_btnStrategy2ParamsDirection1.Visible = false;
                    m_cbTiltStrategy1.Visible = false;
                    m_cbTiltStrategySign1.Visible = false;
                    m_txtTiltStrategyAngle1.Visible = false;
                    m_lblStrategy3ParamsClearanceAngle1.Visible = false;
                    m_txtTiltStrategyClearanceAngle1.Visible = false;
                    m_btnStrategy3ParamsAdvanced1.Visible = false;
                    m_cbLeaveStrategy1.Visible = false;

                    // Chooses visible controls and the picture for group 1 from its stored
                    // Strategy.
                    switch (m_scCollisionParams.GougeCheckParams[0].Strategy)
                    {
                        case CollisionStrategy.RETRACT_TOOL:
                            m_chkStrategyRetractDropDownToolWhereNeeded1.Visible = true;
                            m_chkStrategyRetractRemoveAreasWhereToolDropFails1.Visible = true;
                            m_picStrategy1.Image = m_imgListStrategy.Images[0];
                            break;

                        case CollisionStrategy.MOVE_TOOL_ALONG_VECTOR:
                            m_btnStrategy3ParamsAdvanced1.Visible = true;
                            m_cbMoveStrategy1.Visible = true;
                            // The direction button appears only for the custom retract direction.
                            if (m_scCollisionParams.GougeCheckParams[0].MoveStrategy == MoveStrategy.AVOID_BY_RETRACT_IN_CUSTOM_DIR)
                                m_btnStrategy2ParamsDirection1.Visible = true;
                            m_picStrategy1.Image = m_imgListStrategy.Images[1];
                            break;

                        case CollisionStrategy.TILT_TOOL_AWAY:
                            m_cbTiltStrategy1.Visible = true;

                            // Tilt sub-strategy decides between the sign and angle controls and
                            // the advanced button.
                            switch (m_scCollisionParams.GougeCheckParams[0].TiltStrategy)
                            {
                                case TiltStrategy.AVOID_BY_LEADLAG:
                                case TiltStrategy.AVOID_BY_SIDETILT:
                                    m_cbTiltStrategySign1.Visible = true;
                                    m_txtTiltStrategyAngle1.Visible = true;
                                    break;

                                case TiltStrategy.AVOID_BY_LEADLAG_AND_SIDETILT:
                                    m_btnStrategy3ParamsAdvanced1.Visible = true;
                                    break;
                            }
                            m_picStrategy1.Image = m_imgListStrategy.Images[2];
                            break;

                        case CollisionStrategy.LEAVE_OUT_POINTS:
                            m_cbLeaveStrategy1.Visible = true;
                            m_picStrategy1.Image = m_imgListStrategy.Images[3];
                            break;

                        // Picture untouched for these two strategies.
                        case CollisionStrategy.LEAVE_OUT_PLANES:
                            break;

                        case CollisionStrategy.KEEP_POINTS_COLL:
                            break;

                        case CollisionStrategy.REPORT_COLLISIONS:
                            m_picStrategy1.Image = m_imgListStrategy.Images[5];
                            break;

                        case CollisionStrategy.STOP_TOOLPATH:
                            m_picStrategy1.Image = m_imgListStrategy.Images[4];
                            break;
                    }
                    // Ends group 1 of the drive pass.
                    break;

                // Values above 4 leave DriveGroupReservedMorph and all controls unchanged.
                default:
                    break;
            }
        }

        }

    #endregion
    }
}
