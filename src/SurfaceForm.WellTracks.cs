/*
 * Handles the SurfaceForm window's well-track display and well-unit selection, talking to skiaPane
 * through RaiseEvent with protobuf-serialized payloads and numeric event ids. Toggling check_tra
 * walks the selected wells. A well that already has a track only gets the property message; any
 * other well first has its track data loaded through surfaceDataOperator and added. A change of
 * track type updates the shared _wellTrackProp, reloads tracks for the selected wells and then
 * broadcasts the type. Choosing a well unit collects top, bottom and layer coordinates for each
 * well and sends them as one list. Closing the form saves its info.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Google.Protobuf;
using TGS;
using TGS.Controls;
using TGS.Controls.Tree;
using TGS.Utility;
using TGS.Geometry;
using TGS.Rendering;
using TGS.ModuleInterface.Module;
using TGS.ModuleInterface.PropertyManager;
using TGS.ModuleInterface.Window;
using DevExpress.XtraBars;
using TGS.GeoBaseData;
using TGS.BasePB;
using TGS.GeoBaseProp;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using TGS.ModuleInterface.EventCenter;
using TGS.Surface;
using TGS.SurfaceData;
using TGS.Template;
using SurfaceForm.Dialog;
using TGSProjectManage;
using SurfaceForm.DataManager;
using WellDataAssist;

namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        #region SurfaceForm

        /// <summary>
        /// wellCodeAndNames maps well code to well name. The single wellTrackSetProp is reused, and
        /// its StrWellCode is overwritten on each pass, so each message carries one well and the
        /// same Visible flag.
        /// </summary>
        void check_tra_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            //先获取坐标
            Dictionary<string, string> wellCodeAndNames = GetSelectedWellCodeAndNames();
            if (wellCodeAndNames == null)
                return;
            WellTrackSetProp wellTrackSetProp = new WellTrackSetProp();
            wellTrackSetProp.WellTrackProp = new WellTrackProp();
            wellTrackSetProp.WellTrackProp.Visible = check_tra.Checked;
            // _wellTrackProp is shared with txt_TrackType_EditValueChanged, which sets its Type;
            // this handler sets Visible. When the box is unchecked, the loop below does not run
            // and this method raises no event.
            _wellTrackProp.Visible = check_tra.Checked;
            // IndexOf gives -1 when the edited text is not in the list, which is still cast to a
            // TrackType without a check.
            int index = TrackTypeList.IndexOf(txt_TrackType.EditValue.ToString());
            var type = (WellTrackProp.Types.TrackType)index;
            if (check_tra.Checked)
            {
                foreach (KeyValuePair<string, string> kv in wellCodeAndNames)
                {
                    wellTrackSetProp.StrWellCode = kv.Key;
                    // A well whose track already exists is not reloaded; it only receives the
                    // property message.
                    if (ExistsWellTrack(kv.Key))
                    {
                        SendWellTrackProp(wellTrackSetProp);
                        continue;
                    }
                    WellTrackData wellTrackData = null;
                    // Each well is passed as a two-element array of code and name; a failed load
                    // or null data skips that well without sending a property.
                    if (!surfaceDataOperator.getWellStyleTrackData(new[] { kv.Key, kv.Value}
                        , type
                        , out wellTrackData))
                    {

                        continue;
                    }
                    if (wellTrackData == null)
                        continue;
                    // The track is added first and the property is sent after it, so the new track
                    // picks up the visibility in the same pass.
                    InteropEventArgs interopEventArgs = new InteropEventArgs(wellTrackData.ToByteArray());
                    skiaPane.RaiseEvent((int)TGS.Rendering.Element.RenderEventEnums.AddWellTrack, interopEventArgs);
                    SendWellTrackProp(wellTrackSetProp);
                }
            }
          
        }
        /// <summary>
        /// Reloads each selected well's track with the given type and raises
        /// GET_TRACKPROTOCLASS_EVENT rather than AddWellTrack; wells whose data fail to load are
        /// skipped silently.
        /// </summary>
        private void UpdateWellTrack(WellTrackProp.Types.TrackType type)
        {
            //先获取坐标
            Dictionary<string, string> wellCodeAndNames = GetSelectedWellCodeAndNames();
            if (wellCodeAndNames == null)
                return;
            foreach (KeyValuePair<string, string> kv in wellCodeAndNames)
            {
                WellTrackData wellTrackData = null;
                if (!surfaceDataOperator.getWellStyleTrackData(new[] { kv.Key,kv.Value },  type, out wellTrackData))
                {
                    continue;
                }
                if (wellTrackData == null)
                    continue;
                InteropEventArgs interopEventArgs = new InteropEventArgs(wellTrackData.ToByteArray());
                skiaPane.RaiseEvent((int)PublicEvent.GET_TRACKPROTOCLASS_EVENT, interopEventArgs);
            }
        }
        private bool ExistsWellTrack(string wellCode)
        {
            InteropEventArgs interopEventArgs = new InteropEventArgs(wellCode);
            // Event 221 is raised with the well code; if it is not handled the answer is false,
            // otherwise ResultData is read as a bool.
            if (!skiaPane.RaiseEvent(221, interopEventArgs))
            {
                return false;
            }
            return interopEventArgs.ResultData.ToBool();
        }
        private void txt_TrackType_EditValueChanged(object sender, EventArgs e)
        {
            int index = TrackTypeList.IndexOf(txt_TrackType.EditValue.ToString());
            var type = (WellTrackProp.Types.TrackType)index;
            WellTrackSetProp wellTrackSetProp = new WellTrackSetProp();
            wellTrackSetProp.WellTrackProp = new WellTrackProp();
            // With no well code set, the message carries only the new type. The order is: update
            // the shared property, reload the tracks, then send the type.
            wellTrackSetProp.ClearStrWellCode();
            wellTrackSetProp.WellTrackProp.Type = type;
            if(_wellTrackProp==null)
                _wellTrackProp = new WellTrackProp();
            _wellTrackProp.Type = type;
            UpdateWellTrack(type);
            SendWellTrackProp(wellTrackSetProp);
        }


        /// <summary>
        /// Every track-property message, whether per well or for the type alone, goes through this
        /// one event.
        /// </summary>
        private void SendWellTrackProp(WellTrackSetProp prop)
        {
            InteropEventArgs interopEventArgs = new InteropEventArgs(prop.ToByteArray());
            skiaPane.RaiseEvent((int)InteropEvent.INTER_SURAPE_WELLTRACK, interopEventArgs);
        }
        #endregion

        #region events

        void btn_SelectUnit_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectWellUnitForn form = new SelectWellUnitForn(allLayers, surfaceDataOperator.GeneralData.LayerName);
            form.StartPosition = FormStartPosition.CenterScreen;
            // Cancelling the dialog leaves the layer unchanged. On OK, both layer coordinate
            // caches are cleared before the coordinates are collected again.
            if (form.ShowDialog() != DialogResult.OK)
                return;
            surfaceDataOperator.GeneralData.LayerName = form._selectayer;
            surfaceDataOperator.GeneralData.WellLayerCoordTop.Clear();
            surfaceDataOperator.GeneralData.WellLayerCoordBot.Clear();
            var kvp = GetSelectedWellCodeAndNames();
            WellLocationDataList wlList = new WellLocationDataList();
            var wellLoader = new WellDataLoader(project);
            foreach (var kv in kvp)
            {
                var wellCodeName = new[] { kv.Key, kv.Value };
                double[] bothTop = new double[2];
                double[] topTop = new double[3];
                double[] topBot = new double[3];
                double[] bothBot = new double[3];
                // Any of the three lookups failing skips that well, so the list sent holds only
                // wells with complete coordinates.
                if (!wellLoader.GetWellTopCoord(wellCodeName, ref topTop))
                    continue;
                if (!wellLoader.GetWellBotCoord(wellCodeName, ref topBot))
                    continue;
                if (!surfaceDataOperator.getWellLayerCoord(wellCodeName, ref bothBot, ref bothTop))
                    continue;
                WellLocationData wld = new WellLocationData();
                wld.WellCode = kv.Key;
                wld.WellName = kv.Value;
                wld.DisplayName = kv.Value;
                // CoordsX and CoordsY are keyed by slot: 0 is the well top and 1 the well bottom.
                // The layer point goes to slot 2 when IsTopLayer is set and to slot 3 otherwise.
                // For example, a top layer gives keys 0, 1 and 2.
                wld.CoordsX.Add(0, topTop[0]);
                wld.CoordsY.Add(0, topTop[1]);
                wld.CoordsX.Add(1, topBot[0]);
                wld.CoordsY.Add(1, topBot[1]);
                if (surfaceDataOperator.GeneralData.IsTopLayer)
                {
                    wld.CoordsX.Add(2, bothBot[0]);
                    wld.CoordsY.Add(2, bothBot[1]);
                }
                else
                {
                    wld.CoordsX.Add(3, bothBot[0]);
                    wld.CoordsY.Add(3, bothBot[1]);
                }
                wlList.Datas.Add(wld);
            }
            InteropEventArgs interopEventArgs = new InteropEventArgs(wlList.ToByteArray());
            // The whole list is sent once to event 229, and only if that is handled is event 532
            // raised with the same arguments.
            if(!skiaPane.RaiseEvent(229, interopEventArgs))
                return;
            skiaPane.RaiseEvent(532, interopEventArgs);
        }

        /// <summary>
        /// 添加新的井
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_addNewWell_ItemClick(object sender, ItemClickEventArgs e)
        {
            InteropEventArgs interopEventArgs = new InteropEventArgs();
            // Event 233 is raised with empty arguments; the handler needs no data from this form.
            skiaPane.RaiseEvent(233, interopEventArgs);
        }

        #endregion

        #region Delegates and zoom types


        private delegate bool UpdateCustomDelegate(InteropEventArgs e, SurfaceForm form);

        private delegate void UpdateUIDelegate(ChangeResource mouseType, SurfaceForm form);

        /// <summary>
        /// The member order fixes the integer codes, 0 to 4.
        /// </summary>
        private enum ZoomType
        {
            AdaptWidth,
            AdaptHeight,
            ZoomOut,
            ZoomIn,
            AdaptCenter
        }
        #endregion

        # region  Window events

        /// <summary>
        /// Closing the form persists its state through SaveFormAllInfo.
        /// </summary>
        private void SurfaceForm_FormClosed(Object o, FormClosedEventArgs e)
        {
            //本窗体销毁事件
            SaveFormAllInfo();
        }

        #endregion
    }
}
