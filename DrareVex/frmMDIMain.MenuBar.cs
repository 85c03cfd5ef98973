/*
 * Keeps the main window's menus in step with feature windows and the connection: EnableMenuBar
 * takes a numeric form ID and a flag, and sets Enabled or Visible on the menu items tied to that
 * ID. Several ID ranges share one group of Setup, Service and Maintenance entries. Passing false
 * turns that group off at once. Passing true turns it back on only when every item tracked for
 * that range is enabled again. After the per-ID switch, some IDs recompute mnuFileDatabase while
 * CDrareVex.gblnConnectFlg is set. Every call then ends with a possible rebuild of the Window
 * menu.
 */
namespace DrareVex
{
    using System;

    public partial class frmMDIMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Nothing is returned; all results are side effects on the form's menu items. IDs with no
        /// case, and the empty cases (4-7, 9-12, 15, 35, 60-63, 93, 97-103), change nothing inside
        /// the switch. They still run the database and Window-menu steps that follow it. blnEnable
        /// is a by-value parameter, so the flip done for ID 2 affects only this call. Because of
        /// the shared group, calls with false and calls with true for IDs in the same range must
        /// stay paired. Otherwise the group can stay off after the last true call.
        /// </summary>
        public void EnableMenuBar(ushort uintFormID, bool blnEnable)
        {
            // Each case writes only the items it names, and every other menu item keeps whatever
            // state earlier calls left on it. When a case names a shared group, the order of calls
            // across IDs therefore decides the final menu state.
            switch (uintFormID)
            {
                case 0:
                case 2:
                {
                    // IDs 0 and 2 share one body, with 2 running it with the flag inverted.
                    // EnableMenuBar(0, true) and EnableMenuBar(2, false) give the same menu state.
                    // EnableMenuBar(2, true) runs as false. Neither ID is in the database range
                    // below, so the inverted value is seen only by the lines of this case.
                    if (uintFormID == 2)
                    {
                        blnEnable = !blnEnable;
                    }

                    // The two sets of items are complementary. With an effective true, the
                    // connection-setup items (Connect, SetPollingAddress, OperationMode,
                    // PortSettings) are disabled. In that same state Disconnect, database save and
                    // download, Print and the four top-level menus are enabled, and an effective
                    // false swaps them.
                    mnuFileConnect.Enabled = !blnEnable;
                    mnuFileSetPollingAddress.Enabled = !blnEnable;
                    mnuFileDisconnect.Enabled = blnEnable;
                    mnuFileOperationMode.Enabled = !blnEnable;
                    mnuFileDatabaseSave.Enabled = blnEnable;
                    mnuFileDatabaseDownload.Enabled = blnEnable;
                    mnuFilePrint.Enabled = blnEnable;
                    mnuFilePortSettings.Enabled = ! blnEnable;
                    mnuProcess.Enabled = blnEnable;
                    mnuSetup.Enabled = blnEnable;
                    mnuService.Enabled = blnEnable;
                    mnuMainte.Enabled = blnEnable;

                    break;
                }
                case 1:
                case 3:
                {
                    // IDs 1 and 3 drive the same four connection-setup items straight from
                    // blnEnable, with no inversion. Of the two, only ID 3 also falls inside the
                    // range that recomputes mnuFileDatabase after the switch.
                    mnuFileSetPollingAddress.Enabled = blnEnable;
                    mnuFileOperationMode.Enabled = blnEnable;
                    mnuFileConnect.Enabled = blnEnable;
                    mnuFilePortSettings.Enabled = blnEnable;
                    break;
                }
                case 4:
                {
                    break;
                }
                case 5:
                {
                    break;
                }
                case 6:
                {
                    break;
                }
                case 7:
                {
                    break;
                }
                case 8:
                {
                    // ID 8 toggles only Print. It is also one of the IDs that then recompute
                    // mnuFileDatabase, and Print is part of that check.
                    mnuFilePrint.Enabled = blnEnable;
                    break;
                }
                case 9:
                {
                    break;
                }
                case 10:
                {
                    break;
                }
                case 11:
                {
                    break;
                }
                case 12:
                {
                    break;
                }
                case 13:
                {
                    // IDs 13, 14, 16 and 17 each toggle a single Process item with no knock-on
                    // effect inside the switch. They do still fall in the 13-90 database range
                    // below.
                    mnuProcessViewFldDevVars.Enabled = blnEnable;
                    break;
                }
                case 14:
                {
                    mnuProcessViewFldDevVars4Service.Enabled = blnEnable;
                    break;
                }
                case 15:
                {
                    break;
                }
                case 16:
                {
                    mnuProcessWriteProtect.Enabled = blnEnable;
                    break;
                }
                case 17:
                {
                    mnuProcessDSPParamStatus.Enabled = blnEnable;
                    break;
                }
                // This block covers IDs 18 through 46 except 35, which has its own empty case
                // further down. Any of these IDs can lock or unlock the shared Service and
                // Maintenance group.
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                {
                    // Subtracting 18 maps the ID to an offset. Because the ushort is promoted to
                    // int, the subtraction cannot wrap. For example, ID 24 gives 24 - 18 = 6,
                    // which selects mnuSetupOutputPulse2. IDs 36 to 46 give offsets 18 to 28, so
                    // ID 36 selects CharizeOther and ID 46 selects PollingAddress.
                    switch (uintFormID - 18)
                    {
                        case 0:
                        {
                            mnuSetupFldDevVar.Enabled = blnEnable;
                            break;
                        }
                        case 1:
                        {
                            mnuSetupOutputAssign.Enabled = blnEnable;
                            break;
                        }
                        case 2:
                        {
                            mnuSetupOutputAnalog1.Enabled = blnEnable;
                            break;
                        }
                        case 3:
                        {
                            mnuSetupOutputAnalog2.Enabled = blnEnable;
                            break;
                        }
                        case 4:
                        {
                            mnuSetupOutputPulseOpeMode.Enabled = blnEnable;
                            break;
                        }
                        case 5:
                        {
                            mnuSetupOutputPulse1.Enabled = blnEnable;
                            break;
                        }
                        case 6:
                        {
                            mnuSetupOutputPulse2.Enabled = blnEnable;
                            break;
                        }
                        case 7:
                        {
                            mnuSetupOutputStatus.Enabled = blnEnable;
                            break;
                        }
                        case 8:
                        {
                            mnuSetupOutputError.Enabled = blnEnable;
                            break;
                        }
                        case 9:
                        {
                            mnuSetupStatusInput.Enabled = blnEnable;
                            break;
                        }
                        case 10:
                        {
                            mnuSetupHLAlarmAssign.Enabled = blnEnable;
                            break;
                        }
                        case 11:
                        {
                            mnuSetupHLAlarmParam.Enabled = blnEnable;
                            break;
                        }
                        case 12:
                        {
                            mnuSetupCharizeSensorType.Enabled = blnEnable;
                            break;
                        }
                        case 13:
                        {
                            mnuSetupCharizeFlow.Enabled = blnEnable;
                            break;
                        }
                        case 14:
                        {
                            mnuSetupCharizeDensityParam1.Enabled = blnEnable;
                            break;
                        }
                        case 15:
                        {
                            mnuSetupCharizeDensityParam2.Enabled = blnEnable;
                            break;
                        }
                        case 16:
                        {
                            mnuSetupCharizeZeroFactor.Enabled = blnEnable;
                            break;
                        }
                        // Offset 17 would come from ID 35, which is routed to a separate empty
                        // case and never reaches this switch. The entry here therefore changes
                        // nothing.
                        case 17:
                        {
                            break;
                        }
                        case 18:
                        {
                            mnuSetupCharizeOther.Enabled = blnEnable;
                            break;
                        }
                        case 19:
                        {
                            // ID 37 toggles mnuSetupCharizeIntegrity. This item is not among those
                            // tested by the all-enabled checks below, so its state does not affect
                            // whether the shared group comes back on.
                            mnuSetupCharizeIntegrity.Enabled = blnEnable;
                            break;
                        }
                        case 20:
                        {
                            mnuSetupDevInfo.Enabled = blnEnable;
                            break;
                        }
                        case 21:
                        {
                            mnuSetupLCDVarPriority.Enabled = blnEnable;
                            break;
                        }
                        case 22:
                        {
                            mnuSetupLCDRefreshLCD.Enabled = blnEnable;
                            break;
                        }
                        case 23:
                        {
                            mnuSetupLCDFont.Enabled = blnEnable;
                            break;
                        }
                        case 24:
                        {
                            mnuSetupLCDDecimal.Enabled = blnEnable;
                            break;
                        }
                        case 25:
                        {
                            mnuSetupLCDBackLight.Enabled = blnEnable;
                            break;
                        }
                        case 26:
                        {
                            mnuSetupLCDContrast.Enabled = blnEnable;
                            break;
                        }
                        case 27:
                        {
                            mnuSetupKey.Enabled = blnEnable;
                            break;
                        }
                        case 28:
                        {
                            mnuSetupPollingAddress.Enabled = blnEnable;
                            break;
                        }
                    }

                    // Enabling and disabling are asymmetric here. False clears the shared group
                    // immediately. True restores the group only after checking that every tracked
                    // Setup item is enabled, so one still-disabled Setup item keeps the whole
                    // group off.
                    if (blnEnable)
                    {
                        // The value at index 2064 of CDrareVex.gobjParam is read only when
                        // blnEnable is true. Convert.ToByte turns a null into 0, which selects the
                        // else branch. A value that cannot be converted to a byte throws out of
                        // this method, and the group is then left unchanged.
                        if (Convert.ToByte(CDrareVex.gobjParam[2064]) > 1)
                        {
                            // When the value is above 1, the required list leaves out
                            // mnuSetupOutputPulse2. For example, with the value 2, Pulse2 disabled
                            // and every other listed item enabled, the group comes back on. With
                            // the value 1 it stays off until ID 24 is re-enabled.
                            if (mnuSetupFldDevVar.Enabled && mnuSetupOutputAssign.Enabled && mnuSetupOutputAnalog1.Enabled && mnuSetupOutputAnalog2.Enabled && mnuSetupOutputPulseOpeMode.Enabled && mnuSetupOutputPulse1.Enabled && mnuSetupOutputStatus.Enabled && mnuSetupOutputError.Enabled && mnuSetupStatusInput.Enabled && mnuSetupHLAlarmAssign.Enabled && mnuSetupHLAlarmParam.Enabled && mnuSetupCharizeSensorType.Enabled && mnuSetupCharizeFlow.Enabled && mnuSetupCharizeDensityParam1.Enabled && mnuSetupCharizeDensityParam2.Enabled && mnuSetupCharizeZeroFactor.Enabled && mnuSetupCharizeOther.Enabled && mnuSetupDevInfo.Enabled && mnuSetupLCDVarPriority.Enabled && mnuSetupLCDRefreshLCD.Enabled && mnuSetupLCDFont.Enabled && mnuSetupLCDDecimal.Enabled && mnuSetupLCDBackLight.Enabled && mnuSetupLCDContrast.Enabled && mnuSetupKey.Enabled && mnuSetupPollingAddress.Enabled)
                            {
                                // The top-level Service and Maintenance entries get Enabled, while
                                // their sub-items get Visible. The two groups of properties are
                                // set from the same flag. If the check above fails, none of these
                                // lines run and the group keeps its earlier state.
                                mnuServiceTest.Enabled = blnEnable;
                                mnuServiceLoop.Enabled = blnEnable;
                                mnuServiceCal.Enabled = blnEnable;
                                mnuServiceTrim.Enabled = blnEnable;
                                mnuServiceAutoCal.Enabled = blnEnable;
                                mnuMainteTestMainte.Enabled = blnEnable;
                                mnuMainteTestMainte4Service.Enabled = blnEnable;
                                mnuMainteDSP.Enabled = blnEnable;
                                mnuMainteMasterReset.Enabled = blnEnable;
                                mnuMainteEEPROMTest.Enabled = blnEnable;
                                mnuMainteConfigChangeCnt.Enabled = blnEnable;
                                mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                                mnuServiceTestSelf.Visible = blnEnable;
                                mnuServiceTestInstall.Visible = blnEnable;
                                mnuServiceLoopFixAnalog1.Visible = blnEnable;
                                mnuServiceLoopFixAnalog2.Visible = blnEnable;
                                mnuServiceLoopFixPulse1.Visible = blnEnable;
                                mnuServiceLoopFixPulse2.Visible = blnEnable;
                                mnuServiceLoopFixStatusOut.Visible = blnEnable;
                                mnuServiceLoopStatusIn.Visible = blnEnable;
                                mnuServiceCalAutoZero.Visible = blnEnable;
                                mnuServiceCalDensityLow.Visible = blnEnable;
                                mnuServiceCalDensity.Visible = blnEnable;
                                mnuServiceCalTemp.Visible = blnEnable;
                                mnuServiceTrimAnalog1.Visible = blnEnable;
                                mnuServiceTrimAnalog2.Visible = blnEnable;
                            }
                        }
                        else
                        {
                            // Same check as the branch above, but the list here also requires
                            // mnuSetupOutputPulse2. Every item from ID 18 to 34 and 36 to 46
                            // except CharizeIntegrity must be enabled before the group is
                            // restored.
                            if (mnuSetupFldDevVar.Enabled && mnuSetupOutputAssign.Enabled && mnuSetupOutputAnalog1.Enabled && mnuSetupOutputAnalog2.Enabled && mnuSetupOutputPulseOpeMode.Enabled && mnuSetupOutputPulse1.Enabled && mnuSetupOutputPulse2.Enabled && mnuSetupOutputStatus.Enabled && mnuSetupOutputError.Enabled && mnuSetupStatusInput.Enabled && mnuSetupHLAlarmAssign.Enabled && mnuSetupHLAlarmParam.Enabled && mnuSetupCharizeSensorType.Enabled && mnuSetupCharizeFlow.Enabled && mnuSetupCharizeDensityParam1.Enabled && mnuSetupCharizeDensityParam2.Enabled && mnuSetupCharizeZeroFactor.Enabled && mnuSetupCharizeOther.Enabled && mnuSetupDevInfo.Enabled && mnuSetupLCDVarPriority.Enabled && mnuSetupLCDRefreshLCD.Enabled && mnuSetupLCDFont.Enabled && mnuSetupLCDDecimal.Enabled && mnuSetupLCDBackLight.Enabled && mnuSetupLCDContrast.Enabled && mnuSetupKey.Enabled && mnuSetupPollingAddress.Enabled)
                            {
                                mnuServiceTest.Enabled = blnEnable;
                                mnuServiceLoop.Enabled = blnEnable;
                                mnuServiceCal.Enabled = blnEnable;
                                mnuServiceTrim.Enabled = blnEnable;
                                mnuServiceAutoCal.Enabled = blnEnable;
                                mnuMainteTestMainte.Enabled = blnEnable;
                                mnuMainteTestMainte4Service.Enabled = blnEnable;
                                mnuMainteDSP.Enabled = blnEnable;
                                mnuMainteMasterReset.Enabled = blnEnable;
                                mnuMainteEEPROMTest.Enabled = blnEnable;
                                mnuMainteConfigChangeCnt.Enabled = blnEnable;
                                mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                                mnuServiceTestSelf.Visible = blnEnable;
                                mnuServiceTestInstall.Visible = blnEnable;
                                mnuServiceLoopFixAnalog1.Visible = blnEnable;
                                mnuServiceLoopFixAnalog2.Visible = blnEnable;
                                mnuServiceLoopFixPulse1.Visible = blnEnable;
                                mnuServiceLoopFixPulse2.Visible = blnEnable;
                                mnuServiceLoopFixStatusOut.Visible = blnEnable;
                                mnuServiceLoopStatusIn.Visible = blnEnable;
                                mnuServiceCalAutoZero.Visible = blnEnable;
                                mnuServiceCalDensityLow.Visible = blnEnable;
                                mnuServiceCalDensity.Visible = blnEnable;
                                mnuServiceCalTemp.Visible = blnEnable;
                                mnuServiceTrimAnalog1.Visible = blnEnable;
                                mnuServiceTrimAnalog2.Visible = blnEnable;
                            }
                        }
                    }
                    else
                    {
                        // A false for any one ID in 18-46 hides and disables the whole group at
                        // once, with no check. This is why the true branch has to confirm that all
                        // the Setup items are enabled again before undoing it.
                        mnuServiceTest.Enabled = blnEnable;
                        mnuServiceLoop.Enabled = blnEnable;
                        mnuServiceCal.Enabled = blnEnable;
                        mnuServiceTrim.Enabled = blnEnable;
                        mnuServiceAutoCal.Enabled = blnEnable;
                        mnuMainteTestMainte.Enabled = blnEnable;
                        mnuMainteTestMainte4Service.Enabled = blnEnable;
                        mnuMainteDSP.Enabled = blnEnable;
                        mnuMainteMasterReset.Enabled = blnEnable;
                        mnuMainteEEPROMTest.Enabled = blnEnable;
                        mnuMainteConfigChangeCnt.Enabled = blnEnable;
                        mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                        mnuServiceTestSelf.Visible = blnEnable;
                        mnuServiceTestInstall.Visible = blnEnable;
                        mnuServiceLoopFixAnalog1.Visible = blnEnable;
                        mnuServiceLoopFixAnalog2.Visible = blnEnable;
                        mnuServiceLoopFixPulse1.Visible = blnEnable;
                        mnuServiceLoopFixPulse2.Visible = blnEnable;
                        mnuServiceLoopFixStatusOut.Visible = blnEnable;
                        mnuServiceLoopStatusIn.Visible = blnEnable;
                        mnuServiceCalAutoZero.Visible = blnEnable;
                        mnuServiceCalDensityLow.Visible = blnEnable;
                        mnuServiceCalDensity.Visible = blnEnable;
                        mnuServiceCalTemp.Visible = blnEnable;
                        mnuServiceTrimAnalog1.Visible = blnEnable;
                        mnuServiceTrimAnalog2.Visible = blnEnable;
                    }

                    break;
                }
                case 35:
                {
                    break;
                }
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 59:
                case 64:
                case 65:
                case 66:
                case 67:
                case 68:
                case 69:
                case 70:
                case 73:
                case 74:
                case 75:
                case 76:
                case 77:
                case 78:
                {
                    // These IDs set the shared group, plus the Setup menu itself, directly from
                    // the flag with no bookkeeping, so the last call wins. A true here restores
                    // the group without looking at the Setup items that the 18-46 branch checks.
                    mnuSetup.Enabled = blnEnable;
                    mnuServiceTest.Enabled = blnEnable;
                    mnuServiceLoop.Enabled = blnEnable;
                    mnuServiceCal.Enabled = blnEnable;
                    mnuServiceTrim.Enabled = blnEnable;
                    mnuServiceAutoCal.Enabled = blnEnable;
                    mnuMainteTestMainte.Enabled = blnEnable;
                    mnuMainteTestMainte4Service.Enabled = blnEnable;
                    mnuMainteDSP.Enabled = blnEnable;
                    mnuMainteMasterReset.Enabled = blnEnable;
                    mnuMainteEEPROMTest.Enabled = blnEnable;
                    mnuMainteConfigChangeCnt.Enabled = blnEnable;
                    mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                    mnuServiceTestSelf.Visible = blnEnable;
                    mnuServiceTestInstall.Visible = blnEnable;
                    mnuServiceLoopFixAnalog1.Visible = blnEnable;
                    mnuServiceLoopFixAnalog2.Visible = blnEnable;
                    mnuServiceLoopFixPulse1.Visible = blnEnable;
                    mnuServiceLoopFixPulse2.Visible = blnEnable;
                    mnuServiceLoopFixStatusOut.Visible = blnEnable;
                    mnuServiceLoopStatusIn.Visible = blnEnable;
                    mnuServiceCalAutoZero.Visible = blnEnable;
                    mnuServiceCalDensityLow.Visible = blnEnable;
                    mnuServiceCalDensity.Visible = blnEnable;
                    mnuServiceCalTemp.Visible = blnEnable;
                    mnuServiceTrimAnalog1.Visible = blnEnable;
                    mnuServiceTrimAnalog2.Visible = blnEnable;
                    break;
                }
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                case 58:
                {
                    // Subtracting 53 picks one loop item per ID. ID 53 selects FixAnalog1, 55
                    // selects FixPulse1 and 58 selects StatusIn. This switch sets the items'
                    // Enabled, while the group code elsewhere sets the Visible of these same
                    // items, so the two properties move independently.
                    switch (uintFormID - 53)
                    {
                        case 0:
                        {
                            mnuServiceLoopFixAnalog1.Enabled = blnEnable;
                            break;
                        }
                        case 1:
                        {
                            mnuServiceLoopFixAnalog2.Enabled = blnEnable;
                            break;
                        }
                        case 2:
                        {
                            mnuServiceLoopFixPulse1.Enabled = blnEnable;
                            break;
                        }
                        case 3:
                        {
                            mnuServiceLoopFixPulse2.Enabled = blnEnable;
                            break;
                        }
                        case 4:
                        {
                            mnuServiceLoopFixStatusOut.Enabled = blnEnable;
                            break;
                        }
                        case 5:
                        {
                            mnuServiceLoopStatusIn.Enabled = blnEnable;
                            break;
                        }
                    }

                    // As in the 18-46 branch, true restores the group only when all tracked loop
                    // items are enabled again, while false clears it at once. Index 2064 is read
                    // here only on the true path, with the same conversion behaviour.
                    if (blnEnable)
                    {
                        if (Convert.ToByte(CDrareVex.gobjParam[2064]) > 1)
                        {
                            // When the parameter is above 1, mnuServiceLoopFixPulse2 is not
                            // required, so ID 56 being disabled does not hold the group back. The
                            // else branch below does require it.
                            if (mnuServiceLoopFixAnalog1.Enabled && mnuServiceLoopFixAnalog2.Enabled && mnuServiceLoopFixPulse1.Enabled && mnuServiceLoopFixStatusOut.Enabled && mnuServiceLoopStatusIn.Enabled)
                            {
                                // This version of the group includes mnuSetup but leaves out
                                // mnuServiceLoop and the loop sub-items' Visible. The Loop menu
                                // and the items being toggled by IDs 53-58 therefore keep their
                                // own state.
                                mnuSetup.Enabled = blnEnable;
                                mnuServiceTest.Enabled = blnEnable;
                                mnuServiceCal.Enabled = blnEnable;
                                mnuServiceTrim.Enabled = blnEnable;
                                mnuServiceAutoCal.Enabled = blnEnable;
                                mnuMainteTestMainte.Enabled = blnEnable;
                                mnuMainteTestMainte4Service.Enabled = blnEnable;
                                mnuMainteDSP.Enabled = blnEnable;
                                mnuMainteMasterReset.Enabled = blnEnable;
                                mnuMainteEEPROMTest.Enabled = blnEnable;
                                mnuMainteConfigChangeCnt.Enabled = blnEnable;
                                mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                                mnuServiceTestSelf.Visible = blnEnable;
                                mnuServiceTestInstall.Visible = blnEnable;
                                mnuServiceCalAutoZero.Visible = blnEnable;
                                mnuServiceCalDensityLow.Visible = blnEnable;
                                mnuServiceCalDensity.Visible = blnEnable;
                                mnuServiceCalTemp.Visible = blnEnable;
                                mnuServiceTrimAnalog1.Visible = blnEnable;
                                mnuServiceTrimAnalog2.Visible = blnEnable;
                            }
                        }
                        else
                        {
                            if (mnuServiceLoopFixAnalog1.Enabled && mnuServiceLoopFixAnalog2.Enabled && mnuServiceLoopFixPulse1.Enabled && mnuServiceLoopFixPulse2.Enabled && mnuServiceLoopFixStatusOut.Enabled && mnuServiceLoopStatusIn.Enabled)
                            {
                                mnuSetup.Enabled = blnEnable;
                                mnuServiceTest.Enabled = blnEnable;
                                mnuServiceCal.Enabled = blnEnable;
                                mnuServiceTrim.Enabled = blnEnable;
                                mnuServiceAutoCal.Enabled = blnEnable;
                                mnuMainteTestMainte.Enabled = blnEnable;
                                mnuMainteTestMainte4Service.Enabled = blnEnable;
                                mnuMainteDSP.Enabled = blnEnable;
                                mnuMainteMasterReset.Enabled = blnEnable;
                                mnuMainteEEPROMTest.Enabled = blnEnable;
                                mnuMainteConfigChangeCnt.Enabled = blnEnable;
                                mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                                mnuServiceTestSelf.Visible = blnEnable;
                                mnuServiceTestInstall.Visible = blnEnable;
                                mnuServiceCalAutoZero.Visible = blnEnable;
                                mnuServiceCalDensityLow.Visible = blnEnable;
                                mnuServiceCalDensity.Visible = blnEnable;
                                mnuServiceCalTemp.Visible = blnEnable;
                                mnuServiceTrimAnalog1.Visible = blnEnable;
                                mnuServiceTrimAnalog2.Visible = blnEnable;
                            }
                        }
                    }
                    else
                    {
                        // Disabling mirrors the enable list above, so mnuServiceLoop stays enabled
                        // and the loop sub-items stay visible while any of IDs 53-58 is off.
                        mnuSetup.Enabled = blnEnable;
                        mnuServiceTest.Enabled = blnEnable;
                        mnuServiceCal.Enabled = blnEnable;
                        mnuServiceTrim.Enabled = blnEnable;
                        mnuServiceAutoCal.Enabled = blnEnable;
                        mnuMainteTestMainte.Enabled = blnEnable;
                        mnuMainteTestMainte4Service.Enabled = blnEnable;
                        mnuMainteDSP.Enabled = blnEnable;
                        mnuMainteMasterReset.Enabled = blnEnable;
                        mnuMainteEEPROMTest.Enabled = blnEnable;
                        mnuMainteConfigChangeCnt.Enabled = blnEnable;
                        mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                        mnuServiceTestSelf.Visible = blnEnable;
                        mnuServiceTestInstall.Visible = blnEnable;
                        mnuServiceCalAutoZero.Visible = blnEnable;
                        mnuServiceCalDensityLow.Visible = blnEnable;
                        mnuServiceCalDensity.Visible = blnEnable;
                        mnuServiceCalTemp.Visible = blnEnable;
                        mnuServiceTrimAnalog1.Visible = blnEnable;
                        mnuServiceTrimAnalog2.Visible = blnEnable;
                    }

                    break;
                }
                case 60:
                {
                    break;
                }
                case 61:
                {
                    break;
                }
                case 62:
                {
                    break;
                }
                case 63:
                {
                    break;
                }
                case 71:
                {
                    // IDs 71 and 72 each toggle one count-total item. Both items are part of the
                    // database check after the switch.
                    mnuServiceControlCountTotal1.Enabled = blnEnable;
                    break;
                }
                case 72:
                {
                    mnuServiceControlCountTotal2.Enabled = blnEnable;
                    break;
                }
                case 79:
                case 80:
                case 81:
                {
                    // IDs 79, 80 and 81 all toggle the same three log items together. A true for
                    // any one of them re-enables all three, even if another of those IDs last
                    // passed false.
                    mnuMainteXmtrErrorLog.Enabled = blnEnable;
                    mnuMainteXmtrEventLog.Enabled = blnEnable;
                    mnuMainteXmtrTempLog.Enabled = blnEnable;
                    break;
                }
                case 82:
                {
                    // ID 82 toggles only mnuMainteXmtrTemp.
                    mnuMainteXmtrTemp.Enabled = blnEnable;
                    break;
                }
                case 83:
                {
                    // ID 83 toggles only mnuMainteXmtrHistory.
                    mnuMainteXmtrHistory.Enabled = blnEnable;
                    break;
                }
                case 84:
                case 85:
                {
                    // The raw ID selects the item here: 84 selects mnuMainteTestMainte and 85
                    // selects mnuMainteTestMainte4Service. The shared group below then depends on
                    // both.
                    switch (uintFormID)
                    {
                        case 84:
                        {
                            mnuMainteTestMainte.Enabled = blnEnable;
                            break;
                        }
                        case 85:
                        {
                            mnuMainteTestMainte4Service.Enabled = blnEnable;
                            break;
                        }
                    }

                    if (blnEnable)
                    {
                        // Both test-maintenance items must be enabled before the group is
                        // restored. No parameter value is read in this check. The group list
                        // leaves out those two items so their own state is not overwritten, and it
                        // does include mnuServiceLoop and the loop sub-items' Visible.
                        if (mnuMainteTestMainte.Enabled && mnuMainteTestMainte4Service.Enabled)
                        {
                            mnuSetup.Enabled = blnEnable;
                            mnuServiceTest.Enabled = blnEnable;
                            mnuServiceLoop.Enabled = blnEnable;
                            mnuServiceCal.Enabled = blnEnable;
                            mnuServiceTrim.Enabled = blnEnable;
                            mnuServiceAutoCal.Enabled = blnEnable;
                            mnuMainteMasterReset.Enabled = blnEnable;
                            mnuMainteDSP.Enabled = blnEnable;
                            mnuMainteEEPROMTest.Enabled = blnEnable;
                            mnuMainteConfigChangeCnt.Enabled = blnEnable;
                            mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                            mnuServiceTestSelf.Visible = blnEnable;
                            mnuServiceTestInstall.Visible = blnEnable;
                            mnuServiceLoopFixAnalog1.Visible = blnEnable;
                            mnuServiceLoopFixAnalog2.Visible = blnEnable;
                            mnuServiceLoopFixPulse1.Visible = blnEnable;
                            mnuServiceLoopFixPulse2.Visible = blnEnable;
                            mnuServiceLoopFixStatusOut.Visible = blnEnable;
                            mnuServiceLoopStatusIn.Visible = blnEnable;
                            mnuServiceCalAutoZero.Visible = blnEnable;
                            mnuServiceCalDensityLow.Visible = blnEnable;
                            mnuServiceCalDensity.Visible = blnEnable;
                            mnuServiceCalTemp.Visible = blnEnable;
                            mnuServiceTrimAnalog1.Visible = blnEnable;
                            mnuServiceTrimAnalog2.Visible = blnEnable;
                        }
                    }
                    else
                    {
                            // A false for either ID 84 or 85 clears the group at once, even if the
                            // other item is still enabled.
                            mnuSetup.Enabled = blnEnable;
                            mnuServiceTest.Enabled = blnEnable;
                            mnuServiceLoop.Enabled = blnEnable;
                            mnuServiceCal.Enabled = blnEnable;
                            mnuServiceTrim.Enabled = blnEnable;
                            mnuServiceAutoCal.Enabled = blnEnable;
                            mnuMainteMasterReset.Enabled = blnEnable;
                            mnuMainteDSP.Enabled = blnEnable;
                            mnuMainteEEPROMTest.Enabled = blnEnable;
                            mnuMainteConfigChangeCnt.Enabled = blnEnable;
                            mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                            mnuServiceTestSelf.Visible = blnEnable;
                            mnuServiceTestInstall.Visible = blnEnable;
                            mnuServiceLoopFixAnalog1.Visible = blnEnable;
                            mnuServiceLoopFixAnalog2.Visible = blnEnable;
                            mnuServiceLoopFixPulse1.Visible = blnEnable;
                            mnuServiceLoopFixPulse2.Visible = blnEnable;
                            mnuServiceLoopFixStatusOut.Visible = blnEnable;
                            mnuServiceLoopStatusIn.Visible = blnEnable;
                            mnuServiceCalAutoZero.Visible = blnEnable;
                            mnuServiceCalDensityLow.Visible = blnEnable;
                            mnuServiceCalDensity.Visible = blnEnable;
                            mnuServiceCalTemp.Visible = blnEnable;
                            mnuServiceTrimAnalog1.Visible = blnEnable;
                            mnuServiceTrimAnalog2.Visible = blnEnable;
                    }

                    break;
                }
                case 86:
                {
                    // ID 86 writes the full group, including both test-maintenance items, straight
                    // from the flag, with no check of other items.
                    mnuSetup.Enabled = blnEnable;
                    mnuServiceTest.Enabled = blnEnable;
                    mnuServiceLoop.Enabled = blnEnable;
                    mnuServiceCal.Enabled = blnEnable;
                    mnuServiceTrim.Enabled = blnEnable;
                    mnuServiceAutoCal.Enabled = blnEnable;
                    mnuMainteMasterReset.Enabled = blnEnable;
                    mnuMainteTestMainte.Enabled = blnEnable;
                    mnuMainteTestMainte4Service.Enabled = blnEnable;
                    mnuMainteDSP.Enabled = blnEnable;
                    mnuMainteEEPROMTest.Enabled = blnEnable;
                    mnuMainteConfigChangeCnt.Enabled = blnEnable;
                    mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                    mnuServiceTestSelf.Visible = blnEnable;
                    mnuServiceTestInstall.Visible = blnEnable;
                    mnuServiceLoopFixAnalog1.Visible = blnEnable;
                    mnuServiceLoopFixAnalog2.Visible = blnEnable;
                    mnuServiceLoopFixPulse1.Visible = blnEnable;
                    mnuServiceLoopFixPulse2.Visible = blnEnable;
                    mnuServiceLoopFixStatusOut.Visible = blnEnable;
                    mnuServiceLoopStatusIn.Visible = blnEnable;
                    mnuServiceCalAutoZero.Visible = blnEnable;
                    mnuServiceCalDensityLow.Visible = blnEnable;
                    mnuServiceCalDensity.Visible = blnEnable;
                    mnuServiceCalTemp.Visible = blnEnable;
                    mnuServiceTrimAnalog1.Visible = blnEnable;
                    mnuServiceTrimAnalog2.Visible = blnEnable;
                    break;
                }
                case 87:
                {
                    // ID 87 toggles only mnuMainteDeviceReset. That item is in the database check
                    // list below.
                    mnuMainteDeviceReset.Enabled = blnEnable;
                    break;
                }
                case 88:
                {
                    // ID 88 behaves like ID 86: the full group, including both test-maintenance
                    // items, follows the flag directly.
                    mnuSetup.Enabled = blnEnable;
                    mnuServiceTest.Enabled = blnEnable;
                    mnuServiceLoop.Enabled = blnEnable;
                    mnuServiceCal.Enabled = blnEnable;
                    mnuServiceTrim.Enabled = blnEnable;
                    mnuServiceAutoCal.Enabled = blnEnable;
                    mnuMainteMasterReset.Enabled = blnEnable;
                    mnuMainteTestMainte.Enabled = blnEnable;
                    mnuMainteTestMainte4Service.Enabled = blnEnable;
                    mnuMainteDSP.Enabled = blnEnable;
                    mnuMainteEEPROMTest.Enabled = blnEnable;
                    mnuMainteConfigChangeCnt.Enabled = blnEnable;
                    mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                    mnuServiceTestSelf.Visible = blnEnable;
                    mnuServiceTestInstall.Visible = blnEnable;
                    mnuServiceLoopFixAnalog1.Visible = blnEnable;
                    mnuServiceLoopFixAnalog2.Visible = blnEnable;
                    mnuServiceLoopFixPulse1.Visible = blnEnable;
                    mnuServiceLoopFixPulse2.Visible = blnEnable;
                    mnuServiceLoopFixStatusOut.Visible = blnEnable;
                    mnuServiceLoopStatusIn.Visible = blnEnable;
                    mnuServiceCalAutoZero.Visible = blnEnable;
                    mnuServiceCalDensityLow.Visible = blnEnable;
                    mnuServiceCalDensity.Visible = blnEnable;
                    mnuServiceCalTemp.Visible = blnEnable;
                    mnuServiceTrimAnalog1.Visible = blnEnable;
                    mnuServiceTrimAnalog2.Visible = blnEnable;
                    break;
                }
                case 89:
                {
                    // ID 89 toggles only mnuMainteSetPassword.
                    mnuMainteSetPassword.Enabled = blnEnable;
                    break;
                }
                case 90:
                case 91:
                case 92:
                case 94:
                case 95:
                case 96:
                {
                    // IDs 90-92 and 94-96 set the full group directly, and ID 93 falls to an empty
                    // case. Of these, only ID 90 lies inside the database range checked after the
                    // switch. The others change the group without recomputing mnuFileDatabase.
                    mnuSetup.Enabled = blnEnable;
                    mnuServiceTest.Enabled = blnEnable;
                    mnuServiceLoop.Enabled = blnEnable;
                    mnuServiceCal.Enabled = blnEnable;
                    mnuServiceTrim.Enabled = blnEnable;
                    mnuServiceAutoCal.Enabled = blnEnable;
                    mnuMainteMasterReset.Enabled = blnEnable;
                    mnuMainteTestMainte.Enabled = blnEnable;
                    mnuMainteTestMainte4Service.Enabled = blnEnable;
                    mnuMainteDSP.Enabled = blnEnable;
                    mnuMainteEEPROMTest.Enabled = blnEnable;
                    mnuMainteConfigChangeCnt.Enabled = blnEnable;
                    mnuServiceIntegrityAdvisor.Enabled = blnEnable;
                    mnuServiceTestSelf.Visible = blnEnable;
                    mnuServiceTestInstall.Visible = blnEnable;
                    mnuServiceLoopFixAnalog1.Visible = blnEnable;
                    mnuServiceLoopFixAnalog2.Visible = blnEnable;
                    mnuServiceLoopFixPulse1.Visible = blnEnable;
                    mnuServiceLoopFixPulse2.Visible = blnEnable;
                    mnuServiceLoopFixStatusOut.Visible = blnEnable;
                    mnuServiceLoopStatusIn.Visible = blnEnable;
                    mnuServiceCalAutoZero.Visible = blnEnable;
                    mnuServiceCalDensityLow.Visible = blnEnable;
                    mnuServiceCalDensity.Visible = blnEnable;
                    mnuServiceCalTemp.Visible = blnEnable;
                    mnuServiceTrimAnalog1.Visible = blnEnable;
                    mnuServiceTrimAnalog2.Visible = blnEnable;
                    break;
                }
                case 93:
                {
                    break;
                }
                case 97:
                {
                    break;
                }
                case 98:
                {
                    break;
                }
                case 99:
                {
                    break;
                }
                case 100:
                {
                    break;
                }
                case 101:
                {
                    break;
                }
                case 102:
                {
                    break;
                }
                case 103:
                {
                    break;
                }
                case 104:
                {
                    // ID 104 toggles only the Help About item. Like every ID, it still runs the
                    // Window-menu step at the end.
                    mnuHelpVersionAbout.Enabled = blnEnable;
                    break;
                }
            }

            // The range is inclusive. Only IDs 3, 8 and 13 through 90 recompute mnuFileDatabase,
            // so ID 12 or 91 skips this block. IDs 0 and 2 skip it too, which is why the inversion
            // done for ID 2 never reaches here.
            if (uintFormID == 3 || uintFormID == 8 || (uintFormID >= 13 && uintFormID <= 90))
            {

                // While gblnConnectFlg is false, mnuFileDatabase is left exactly as it was.
                // Nothing in this method changes it in that state.
                if (CDrareVex.gblnConnectFlg)
                {
                    // Enabling requires every item in the long list to be enabled at once. The
                    // list also includes items this method never changes, such as
                    // mnuProcessChartRecordActive and mnuServiceTestSelfHardware. When the
                    // parameter at index 2064 is above 1, the list leaves out mnuSetupOutputPulse2
                    // and mnuServiceLoopFixPulse2. A false disables the database menu at once.
                    if (blnEnable)
                    {
                        //#1.07 -  DENT追加　DEVICE RESET追加
                        if (Convert.ToByte(CDrareVex.gobjParam[2064]) > 1)
                        {
                            //V2XMTR
                            if (mnuFilePrint.Enabled && mnuProcessViewFldDevVars.Enabled && mnuProcessViewFldDevVars4Service.Enabled && mnuProcessChartRecordActive.Enabled && mnuProcessChartRecord4SActive.Enabled && mnuProcessWriteProtect.Enabled && mnuProcessDSPParamStatus.Enabled && mnuSetupFldDevVar.Enabled && mnuSetupOutputAssign.Enabled && mnuSetupOutputAnalog1.Enabled && mnuSetupOutputAnalog2.Enabled && mnuSetupOutputPulseOpeMode.Enabled && mnuSetupOutputPulse1.Enabled && mnuSetupOutputStatus.Enabled && mnuSetupOutputError.Enabled && mnuSetupStatusInput.Enabled && mnuSetupHLAlarmAssign.Enabled && mnuSetupHLAlarmParam.Enabled && mnuSetupCharizeSensorType.Enabled && mnuSetupCharizeFlow.Enabled && mnuSetupCharizeDensityParam1.Enabled && mnuSetupCharizeDensityParam2.Enabled && mnuSetupCharizeZeroFactor.Enabled && mnuSetupCharizeOther.Enabled && mnuSetupDevInfo.Enabled && mnuSetupLCDVarPriority.Enabled && mnuSetupLCDRefreshLCD.Enabled && mnuSetupLCDFont.Enabled && mnuSetupLCDDecimal.Enabled && mnuSetupLCDBackLight.Enabled && mnuSetupLCDContrast.Enabled && mnuSetupKey.Enabled && mnuSetupPollingAddress.Enabled && mnuServiceTestSelfHardware.Enabled && mnuServiceTestSelfDriveCoilCheck.Enabled && mnuServiceTestSelfXmtrCondition.Enabled && mnuServiceTestSelfLCDTest.Enabled && mnuServiceTestInstallStatic.Enabled && mnuServiceTestInstallDynamic.Enabled && mnuServiceLoopFixAnalog1.Enabled && mnuServiceLoopFixAnalog2.Enabled && mnuServiceLoopFixPulse1.Enabled && mnuServiceLoopFixStatusOut.Enabled && mnuServiceLoopStatusIn.Enabled && mnuServiceCalAutoZero.Enabled && mnuServiceCalDensityLow.Enabled && mnuServiceCalDensity.Enabled && mnuServiceCalTemp.Enabled && mnuServiceTrimAnalog1.Enabled && mnuServiceTrimAnalog2.Enabled && mnuServiceControlCountTotal1.Enabled && mnuServiceControlCountTotal2.Enabled && mnuServiceAutoCal.Enabled && mnuMainteXmtrErrorLog.Enabled && mnuMainteXmtrEventLog.Enabled && mnuMainteXmtrTempLog.Enabled && mnuMainteXmtrTemp.Enabled && mnuMainteXmtrHistory.Enabled && mnuMainteTestMainte.Enabled && mnuMainteTestMainte4Service.Enabled && mnuMainteDSPMainteMode.Enabled && mnuMainteDeviceReset.Enabled && mnuMainteMasterReset.Enabled && mnuMainteSetPassword.Enabled && mnuMainteEEPROMTest.Enabled && mnuMainteConfigChangeCnt.Enabled)
                            {
                                // The list in this branch has no Pulse2 items. If any listed item
                                // is still disabled, mnuFileDatabase is not forced off; it keeps
                                // its earlier value.
                                mnuFileDatabase.Enabled = blnEnable;
                            }
                        }
                        else
                        {
                            //V1XMTR
                            if (mnuFilePrint.Enabled && mnuProcessViewFldDevVars.Enabled && mnuProcessViewFldDevVars4Service.Enabled && mnuProcessChartRecordActive.Enabled && mnuProcessChartRecord4SActive.Enabled && mnuProcessWriteProtect.Enabled && mnuProcessDSPParamStatus.Enabled && mnuSetupFldDevVar.Enabled && mnuSetupOutputAssign.Enabled && mnuSetupOutputAnalog1.Enabled && mnuSetupOutputAnalog2.Enabled && mnuSetupOutputPulseOpeMode.Enabled && mnuSetupOutputPulse1.Enabled && mnuSetupOutputPulse2.Enabled && mnuSetupOutputStatus.Enabled && mnuSetupOutputError.Enabled && mnuSetupStatusInput.Enabled && mnuSetupHLAlarmAssign.Enabled && mnuSetupHLAlarmParam.Enabled && mnuSetupCharizeSensorType.Enabled && mnuSetupCharizeFlow.Enabled && mnuSetupCharizeDensityParam1.Enabled && mnuSetupCharizeDensityParam2.Enabled && mnuSetupCharizeZeroFactor.Enabled && mnuSetupCharizeOther.Enabled && mnuSetupDevInfo.Enabled && mnuSetupLCDVarPriority.Enabled && mnuSetupLCDRefreshLCD.Enabled && mnuSetupLCDFont.Enabled && mnuSetupLCDDecimal.Enabled && mnuSetupLCDBackLight.Enabled && mnuSetupLCDContrast.Enabled && mnuSetupKey.Enabled && mnuSetupPollingAddress.Enabled && mnuServiceTestSelfHardware.Enabled && mnuServiceTestSelfDriveCoilCheck.Enabled && mnuServiceTestSelfXmtrCondition.Enabled && mnuServiceTestSelfLCDTest.Enabled && mnuServiceTestInstallStatic.Enabled && mnuServiceTestInstallDynamic.Enabled && mnuServiceLoopFixAnalog1.Enabled && mnuServiceLoopFixAnalog2.Enabled && mnuServiceLoopFixPulse1.Enabled && mnuServiceLoopFixPulse2.Enabled && mnuServiceLoopFixStatusOut.Enabled && mnuServiceLoopStatusIn.Enabled && mnuServiceCalAutoZero.Enabled && mnuServiceCalDensityLow.Enabled && mnuServiceCalDensity.Enabled && mnuServiceCalTemp.Enabled && mnuServiceTrimAnalog1.Enabled && mnuServiceTrimAnalog2.Enabled && mnuServiceControlCountTotal1.Enabled && mnuServiceControlCountTotal2.Enabled && mnuServiceAutoCal.Enabled && mnuMainteXmtrErrorLog.Enabled && mnuMainteXmtrEventLog.Enabled && mnuMainteXmtrTempLog.Enabled && mnuMainteXmtrTemp.Enabled && mnuMainteXmtrHistory.Enabled && mnuMainteTestMainte.Enabled && mnuMainteTestMainte4Service.Enabled && mnuMainteDSPMainteMode.Enabled && mnuMainteDeviceReset.Enabled && mnuMainteMasterReset.Enabled && mnuMainteSetPassword.Enabled && mnuMainteEEPROMTest.Enabled && mnuMainteConfigChangeCnt.Enabled)
                            {
                                // This branch adds both Pulse2 items to the required list.
                                // Otherwise it matches the branch above, including leaving
                                // mnuFileDatabase untouched when the check fails.
                                mnuFileDatabase.Enabled = blnEnable;
                            }
                        }
                        //#1.07 +  DENT追加　DEVICE RESET追加
                    }
                    else
                    {
                        // Any ID in the range that passes false disables mnuFileDatabase
                        // immediately, whatever state the other items are in.
                        mnuFileDatabase.Enabled = blnEnable;
                    }
                }

            }

            //0.00a Upd Start
            if (mnuDrareVex.MdiWindowListItem.DropDownItems.Count == 4)
            {
                // This runs on every call, whatever the ID. When the MDI window-list item holds
                // exactly four drop-down entries, mnuWindow is emptied and given back only its
                // Cascade, Tile Horizontal and Tile Vertical commands. Any other count leaves the
                // Window menu unchanged.
                mnuWindow.DropDownItems.Clear();
                mnuWindow.DropDownItems.Add(mnuWindowCascade);
                mnuWindow.DropDownItems.Add(mnuWindowTileHorizontal);
                mnuWindow.DropDownItems.Add(mnuWindowTileVertical);
            }
            //0.00a Upd End

        }
    }
}
