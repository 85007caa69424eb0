/*
 * Binds the workspace and well ribbon controls of the surface window to the rendering pane. Each
 * user edit becomes a protobuf message, serialized with ToByteArray and raised on skiaPane. Most
 * handlers then copy the change into the cached _workSpaceProp, _wellLocationProp or
 * _wellTrackProp, which are also what LoadWorkSpaceData reads when it fills the controls. One
 * shared set of line style, width and colour editors serves several line targets, and the target
 * is picked by a group of mutually exclusive check items. Well selection builds coordinate lists
 * either from each well's top and bottom coordinates or from the current layer's well data.
 * InitWorkPage has to run first, because the line editors it creates are used by the style
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using TGS.GeoBaseData;
using TGS.ModuleInterface.Window;
using TGS.Rendering;
using TGS.Surface;
using System.Drawing;
using TGS.GeoShape;
using TGS.GeoBaseProp;
using Google.Protobuf;
using SurfaceForm.DataManager;
using TGS.Controls.Control;
using TGS.Controls.PageGroup;

namespace SurfaceForm
{
    public partial class SurfaceForm : RibbonListenerWindow, IWindowControl, IGSWindow
    {
        
        #region 井道工作区属性设置
        private void LoadWorkSpaceData()
        {
            // The handlers are detached while the controls are filled from the cached properties,
            // so assigning EditValue or Checked here does not send the same values straight back
            // to the engine. They are reattached in the same order at the end.
            txt_scale.EditValueChanged -= txt_scale_EditValueChanged;
            txt_FrameType.EditValueChanged -= txt_FrameType_EditValueChanged;
            txt_TickGridStyle.EditValueChanged -= txt_TickGridStyle_EditValueChanged;
            check_well.CheckedChanged -= check_well_CheckedChanged; 
            check_symbol.CheckedChanged -= check_symbol_CheckedChanged;
            txt_SymbolShowType.EditValueChanged -= txt_SymbolShowType_EditValueChanged;
            txt_symbolSz.EditValueChanged -= txt_symbolSz_EditValueChanged;      
            txt_AdjustType.EditValueChanged -= txt_AdjustType_EditValueChanged;
            baseStr.EditValueChanged -= baseStr_EditValueChanged;
            newStr.EditValueChanged -= newStr_EditValueChanged;
            check_tra.CheckedChanged -= check_tra_CheckedChanged;
            txt_TrackType.EditValueChanged -= txt_TrackType_EditValueChanged;
            btnWellXoffset.EditValueChanged -= btnWellXoffset_EditValueChanged;
            btnWellYoffset.EditValueChanged -= btnWellYoffset_EditValueChanged;



            check_tickLine.Checked = true;
            txt_scale.EditValue = _workSpaceProp.AxisX.Scale;
            // Any frame other than Normal is shown as the second list entry, which is the reverse
            // of the index test in txt_FrameType_EditValueChanged.
            txt_FrameType.EditValue = _workSpaceProp.Frame == WorkSpaceProp.Types.FrameType.Normal? FrameTypeList[0] : FrameTypeList[1];
            // The enum value is used as a list index, so the entries of TickGridStyleList must
            // follow the order of the TickGridStyle enum.
            txt_TickGridStyle.EditValue = TickGridStyleList[(int)_workSpaceProp.Tick];
            // The symbol position, name rewriting and track segment lists show the engine's well
            // and track properties, also indexes of their enums.
            txt_SymbolShowType.EditValue = SymbolShowTypeList[(int)_wellLocationProp.SymbolType];
            txt_AdjustType.EditValue = AdjustTypeList[(int)_wellLocationProp.Type];
            txt_TrackType.EditValue = TrackTypeList[(int)_wellTrackProp.Type];
            // The main font starts as the target of the font group, so a font change goes to
            // WorkSpaceProp.MainFont until font_well is checked.
            mainFont.Checked = true;

            txt_scale.EditValueChanged += txt_scale_EditValueChanged;
            txt_FrameType.EditValueChanged += txt_FrameType_EditValueChanged;
            txt_TickGridStyle.EditValueChanged += txt_TickGridStyle_EditValueChanged;
            check_well.CheckedChanged += check_well_CheckedChanged;
            check_symbol.CheckedChanged += check_symbol_CheckedChanged;
            txt_SymbolShowType.EditValueChanged += txt_SymbolShowType_EditValueChanged;
            txt_symbolSz.EditValueChanged += txt_symbolSz_EditValueChanged;
            txt_AdjustType.EditValueChanged += txt_AdjustType_EditValueChanged;
            baseStr.EditValueChanged += baseStr_EditValueChanged;
            newStr.EditValueChanged += newStr_EditValueChanged;
            check_tra.CheckedChanged += check_tra_CheckedChanged;
            txt_TrackType.EditValueChanged += txt_TrackType_EditValueChanged;
            btnWellXoffset.EditValueChanged += btnWellXoffset_EditValueChanged;
            btnWellYoffset.EditValueChanged += btnWellYoffset_EditValueChanged;


        }

        /// <summary>
        /// Fills the drop-down repository items with the display lists and creates the line and
        /// font editors through InitLineStylePage. The list order matters because the handlers turn
        /// the chosen text back into an enum by its index.
        /// </summary>
        private void InitWorkPage()
        {
            InitLineStylePage();

            com_FrameType.Items.AddRange(FrameTypeList);

            com_TickGridStyle.Items.AddRange(TickGridStyleList);

            com_SymbolShowType.Items.AddRange(SymbolShowTypeList);
            com_AdjustType.Items.AddRange(AdjustTypeList);
            com_TrackType.Items.AddRange(TrackTypeList);

            // The mask takes an optional minus sign, digits and at most two decimals, followed by
            // a literal "mm". A value such as "2.25mm" is therefore what
            // txt_symbolSz_EditValueChanged later has to trim before parsing.
            this.com_symbolSz.Mask.EditMask = @"((-)?\d*(\.\d{0,2})?)mm";
            this.com_symbolSz.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.com_symbolSz.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Creates the three shared line editors and the font page group. These editors must exist
        /// before SetCurrentStyleLine or any style handler runs, because those code paths use them
        /// directly.
        /// </summary>
        private void InitLineStylePage()
        {
            _linestyle = new LineStyleBarEditItem();
            _linewidth = new LineWidthBarEditItem();
            _linecolor = new ColorBarEditItem();
            // _linestyle
            this._linestyle.Caption = "线型";
            this._linestyle.Id = 1;
            this._linestyle.Name = "linestyle";
            this._linestyle.Width = 110;
            this._linestyle.EditValueChanged += new System.EventHandler(this.linestyle_EditValueChanged);

            // _linewidth
            this._linewidth.Caption = "线宽";
            // "0.2mm" and black are only the starting display values; SetCurrentStyleLine replaces
            // them with the selected line's values.
            this._linewidth.EditValue = "0.2mm";
            this._linewidth.Id = 2;
            this._linewidth.Name = "linewidth";
            this._linewidth.EditValueChanged += new System.EventHandler(this.linewidth_EditValueChanged);

            // _linecolor
            this._linecolor.Caption = "颜色";
            this._linecolor.Id = 3;
            this._linecolor.Name = "linecolor";
            this._linecolor.EditValue = Color.Black;
            this._linecolor.EditValueChanged += linecolor_EditValueChanged;
            //将控件添加到对应的item上，这样二者就会联动作用
            this.PageGroupWell.ItemLinks.Add(this._linestyle, true);
            this.PageGroupWell.ItemLinks.Add(this._linewidth);
            this.PageGroupWell.ItemLinks.Add(this._linecolor);
            // Besides being linked into the page group, each editor is registered in the ribbon's
            // item collection.
            ribbon.Items.Add(_linecolor);
            ribbon.Items.Add(_linewidth);
            ribbon.Items.Add(_linestyle);
            _linestyle.AddToRibbon(ribbon);
            _linewidth.AddToRibbon(ribbon);
            _linecolor.AddToRibbon(ribbon);

            _pageGroupFont = new PageGroupFont();
            _pageGroupFont.ItemLinks.Add(font_well);
            _pageGroupFont.ItemLinks.Add(mainFont);
            _pageGroupFont.ChangeFontEvent += _pageGroupFont_ChangeFontEvent;
            _pageGroupFont.InitItems(ribbon);
            ribbonPageWorkSpace.Groups.Add(_pageGroupFont);

        }

        /// <summary>
        /// Sends the chosen font to whichever target is checked: well labels or the workspace main
        /// font. The engine gets a message that holds only the font, and the cached copy is then
        /// updated with MergeFrom. If neither target is checked, nothing is sent. The method
        /// returns true on every path.
        /// </summary>
        private bool _pageGroupFont_ChangeFontEvent(FontInfo font)
        {
            if (font_well.Checked)
            {
                WellLocationProp prop = new WellLocationProp();
                prop.Font = font;
                SendWellLocationProp(prop);
                _wellLocationProp.Font.MergeFrom(font);

            }
            else if (mainFont.Checked)
            {
                WorkSpaceProp prop = new WorkSpaceProp();
                prop.MainFont = font;
                SendWorkSpaceProp(prop);
                _workSpaceProp.MainFont.MergeFrom(font);
            }
            return true;
        }

        /// <summary>
        /// Builds a new list on each read. Its order matches the precedence order in
        /// GetCurrentStyleLine.
        /// </summary>
        List<BarCheckItem> StyleLineItem
        {
            get
            {
                return new List<BarCheckItem>() { check_tickLine, check_mainGridLine, check_outerls, check_middlels, check_innerls,line_tra };
            }
        }

        /// <summary>
        /// Makes the line-target check items act like radio buttons: only the clicked item is left
        /// checked. The handler is detached first because setting Checked on each item would
        /// otherwise call this method again. SetCurrentStyleLine then loads the newly selected line
        /// into the shared editors.
        /// </summary>
        private void StyleLine_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            check_tickLine.CheckedChanged -= StyleLine_CheckedChanged;
            check_mainGridLine.CheckedChanged -= StyleLine_CheckedChanged;
            check_outerls.CheckedChanged -= StyleLine_CheckedChanged;
            check_middlels.CheckedChanged -= StyleLine_CheckedChanged;
            check_innerls.CheckedChanged -= StyleLine_CheckedChanged;
            line_tra.CheckedChanged -= StyleLine_CheckedChanged;

            foreach (BarCheckItem item in StyleLineItem)
            {
                item.Checked = e.Item == item;
            }


            SetCurrentStyleLine();

            check_tickLine.CheckedChanged += StyleLine_CheckedChanged;
            check_mainGridLine.CheckedChanged += StyleLine_CheckedChanged;
            check_outerls.CheckedChanged += StyleLine_CheckedChanged;
            check_middlels.CheckedChanged += StyleLine_CheckedChanged;
            check_innerls.CheckedChanged += StyleLine_CheckedChanged;
            line_tra.CheckedChanged += StyleLine_CheckedChanged;
        }

        /// <summary>
        /// Shows the selected line's type, width and colour in the shared editors. Their change
        /// handlers are detached meanwhile, so loading a line does not count as an edit and is not
        /// sent back through ModifyStyleLine.
        /// </summary>
        private void SetCurrentStyleLine()
        {
            _linestyle.EditValueChanged -= linestyle_EditValueChanged;
            _linewidth.EditValueChanged -= linewidth_EditValueChanged;
            _linecolor.EditValueChanged -= linecolor_EditValueChanged;

            StyleLine line = GetCurrentStyleLine();
            _linestyle.SetLineType(line.Type);
            _linewidth.SetLineWidth(line.Width);
            _linecolor.SetColor(line.Color);

            _linestyle.EditValueChanged += linestyle_EditValueChanged;
            _linewidth.EditValueChanged += linewidth_EditValueChanged;
            _linecolor.EditValueChanged += linecolor_EditValueChanged;
        }

        /// <summary>
        /// Returns the cached StyleLine for the first checked target, in the order tick, main grid,
        /// outer, middle, inner, track. If nothing is checked it returns a new StyleLine that is
        /// not stored anywhere, so the editors show defaults.
        /// </summary>
        private StyleLine GetCurrentStyleLine()
        {
            if (check_tickLine.Checked)
            {
                return _workSpaceProp.TickLine;
            }
            else if (check_mainGridLine.Checked)
            {
                return _workSpaceProp.MainGridLine;
            }
            else if (check_outerls.Checked)
            {
                return _workSpaceProp.Outerls;

            }
            else if (check_middlels.Checked)
            {
                return _workSpaceProp.Middlels;
            }
            else if (check_innerls.Checked)
            {
                return _workSpaceProp.Innerls;
            }
            else if (line_tra.Checked)
            {
                // For the track line, GetWellTrackProp is called before _wellTrackProp is read. A
                // missing Line is then created, so the editors have values to show and
                // ModifyStyleLine can later merge into it without a null check.
                GetWellTrackProp();
                if (_wellTrackProp.Line == null)
                {
                    _wellTrackProp.Line = new StyleLine();
                }
                return _wellTrackProp.Line;
            }
            else
                return new StyleLine();

        }

        /// <summary>
        /// Sends a StyleLine that holds only the edited field to the checked target, then merges it
        /// into the cached line. For example, a width edit sends a line whose only field set is
        /// Width. MergeFrom then overwrites only Width in the cache and keeps the cached type and
        /// colour. The target is chosen with the same order of checks as in GetCurrentStyleLine.
        /// </summary>
        private void ModifyStyleLine(StyleLine line)
        {
            if (check_tickLine.Checked)
            {
                WorkSpaceProp prop = new WorkSpaceProp();
                prop.TickLine = line;
                SendWorkSpaceProp(prop);
                _workSpaceProp.TickLine.MergeFrom(line);
            }
            else if (check_mainGridLine.Checked)
            {
                WorkSpaceProp prop = new WorkSpaceProp();
                prop.MainGridLine = line;
                SendWorkSpaceProp(prop);
                _workSpaceProp.MainGridLine.MergeFrom(line);

            }
            else if (check_outerls.Checked)
            {
                WorkSpaceProp prop = new WorkSpaceProp();
                prop.Outerls = line;
                SendWorkSpaceProp(prop);
                _workSpaceProp.Outerls.MergeFrom(line);
            }
            else if (check_middlels.Checked)
            {
                WorkSpaceProp prop = new WorkSpaceProp();
                prop.Middlels = line;
                SendWorkSpaceProp(prop);
                _workSpaceProp.Middlels.MergeFrom(line);

            }
            else if (check_innerls.Checked)
            {
                WorkSpaceProp prop = new WorkSpaceProp();
                prop.Innerls = line;
                SendWorkSpaceProp(prop);
                _workSpaceProp.Innerls.MergeFrom(line);
            }
            else if (line_tra.Checked)
            {
                WellTrackSetProp prop = new WellTrackSetProp();
                // Unlike the per-well messages built in modifyWellsShow, this message has its well
                // code cleared.
                prop.ClearStrWellCode();
                prop.WellTrackProp = new WellTrackProp();
                prop.WellTrackProp.Line = line;
                SendWellTrackProp(prop);
                // Line is not null here, because checking line_tra runs SetCurrentStyleLine, and
                // that path through GetCurrentStyleLine creates it.
                _wellTrackProp.Line.MergeFrom(line);

            }
        }


        /// <summary>
        /// Each of the three editor handlers wraps one changed value in a new StyleLine, so
        /// ModifyStyleLine sends and merges only that one field.
        /// </summary>
        private void linestyle_EditValueChanged(object sender, EventArgs e)
        {
            StyleLine line = new StyleLine();
            line.Type = _linestyle.GetLineType();
            ModifyStyleLine(line);
        }

        private void linewidth_EditValueChanged(object sender, EventArgs e)
        {
            StyleLine line = new StyleLine();
            line.Width = _linewidth.GetLineWidth();
            ModifyStyleLine(line);
        }

        private void linecolor_EditValueChanged(object sender, EventArgs e)
        {
            StyleLine line = new StyleLine();
            line.Color = _linecolor.GetColor();
            ModifyStyleLine(line);
        }

        /// <summary>
        /// Serializes a partial WorkSpaceProp, with only the fields a caller set, and raises it on
        /// the rendering pane. Every workspace handler in this file sends its changes through here.
        /// </summary>
        private void SendWorkSpaceProp(WorkSpaceProp prop)
        {
            TGS.InteropEventArgs args = new TGS.InteropEventArgs(prop.ToByteArray());
            skiaPane.RaiseEvent((int)TGS.PublicEvent.SEND_WORKSPACEPROP_EVENT, args);
        }


        private void txt_scale_EditValueChanged(object sender, EventArgs e)
        {
            // The same scale is applied to both axes. For example, "5000" sets X and Y to 5000,
            // while unparsable text such as "abc" sets both to 2000.
            string str = txt_scale.EditValue.ToString();
            // If parsing fails the default 2000 is used for both axes.
            float scale = 2000;
            if (!float.TryParse(str, out scale))
                scale = 2000;
            _workSpaceProp.AxisX.Scale = scale;
            _workSpaceProp.AxisY.Scale = scale;

            WorkSpaceProp prop = new WorkSpaceProp()
            {
                AxisX = new SpaceAxis(),
                AxisY = new SpaceAxis()
            };
            prop.AxisX.Scale = scale;
            prop.AxisY.Scale = scale;
            SendWorkSpaceProp(prop);
        }

        private void txt_FrameType_EditValueChanged(object sender, EventArgs e)
        {
            int index = FrameTypeList.IndexOf(txt_FrameType.EditValue.ToString());
            // Index 0 maps to Normal; every other index, including -1 for text not in the list,
            // maps to Isometric.
            WorkSpaceProp.Types.FrameType type = index == 0 ? WorkSpaceProp.Types.FrameType.Normal : WorkSpaceProp.Types.FrameType.Isometric;
            _workSpaceProp.Frame = type;
            WorkSpaceProp ws = new WorkSpaceProp();
            ws.Frame = type;
            SendWorkSpaceProp(ws);

        }

        private void txt_TickGridStyle_EditValueChanged(object sender, EventArgs e)
        {
            int index = TickGridStyleList.IndexOf(txt_TickGridStyle.EditValue.ToString());
            // The list index is cast straight to the enum, so the list must follow the enum order.
            // This is the inverse of the lookup in LoadWorkSpaceData.
            WorkSpaceProp.Types.TickGridStyle type = (WorkSpaceProp.Types.TickGridStyle)index;
            _workSpaceProp.Tick = type;
            WorkSpaceProp prop = new WorkSpaceProp();
            prop.Tick = type;
            SendWorkSpaceProp(prop);
        }

        private void btn_rangeSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The engine's current range and properties, not the copies kept since the map loaded.
            GetWorkspaceRange();
            GetWorkspaceProp();
            // The dialog gets the current range and properties and reports edits back through
            // UpdateRange. It is shown modeless, owned by this form.
            Dialog.RangeForm form = new Dialog.RangeForm(_workspaceRange, _workSpaceProp);
            form.UpdateRange += UpdateRange;
            form.Show(this);
        }

        /// <summary>
        /// Merges the new axes into the cached property and replaces the cached range. It then
        /// sends the axes first and the range second, both built from the values passed in.
        /// </summary>
        private void UpdateRange(WorkspaceRange workspaceRange, SpaceAxis axisX, SpaceAxis axisY)
        {
            _workSpaceProp.AxisX.MergeFrom(axisX);
            _workSpaceProp.AxisY.MergeFrom(axisY);
            _workspaceRange = workspaceRange;

            WorkSpaceProp prop = new WorkSpaceProp();
            prop.AxisX = axisX;
            prop.AxisY = axisY;
            SendWorkSpaceProp(prop);
            SendWorkspaceRange();
        }

        /// <summary>
        /// Sends whatever _workspaceRange holds at the time, so callers assign it before calling.
        /// </summary>
        private void SendWorkspaceRange()
        {
            TGS.InteropEventArgs args = new TGS.InteropEventArgs(_workspaceRange.ToByteArray());
            skiaPane.RaiseEvent((int)TGS.WorkspaceEvent.SetWorkspaceRange, args);
        }
        #endregion

        #region 工作区井
        private void btn_selectWell_ItemClick(object sender, ItemClickEventArgs e)
        {
            //  如果是显示井分层数据，还需要从当前工程中获取井的信息
            List<WellLocationBasic> wellsInLayer = m_markItemProp == null ? null : PublicDataInterface.getWellsFromCurrentLayer(project, m_markItemProp);
            // 变成wellcode-wellName
            Dictionary<string, string> WellCodeAndNames = new Dictionary<string, string>();
            // If m_markItemProp is null, or the layer lookup returns null, the dialog lists every
            // well in the project. Otherwise it lists only the wells of the current layer.
            if (wellsInLayer == null)
            {
                WellCodeAndNames = project.getAllWellCodeAndName();
            }
            else
            {
                WellCodeAndNames = getWellCodeAndNameFromCurrentLayer(wellsInLayer);
            }

            // 获取已选井的井名
            Dictionary<string,string> selectedWellCodeAndName = GetSelectedWellCodeAndNames();

            // The dialog is modal; only an OK result changes which wells are shown.
            Dialog.SelectWellForm selectWellForm = new Dialog.SelectWellForm(WellCodeAndNames,selectedWellCodeAndName);
            selectWellForm.ShowDialog();
            if(selectWellForm.DialogResult == DialogResult.OK)
            {
                modifyWellsShow(selectWellForm.GetSelectWellCodeNames());
            }
        }

        /// <summary>
        /// Builds display coordinates for the chosen wells from the same source the selection
        /// dialog listed: layer data when m_markItemProp is set, otherwise each well's top and
        /// bottom coordinates. The list is sent to the pane as event 229, and GetWorkspaceRange is
        /// called afterwards.
        /// </summary>
        private void modifyWellsShow(Dictionary<string,string> wellCns)
        {
            WellLocationDataList tgs_wells = new WellLocationDataList();
            if (m_markItemProp != null)
            {
                // 绘制的标志是显示绘制的井段分层数据
                tgs_wells = getWellCoordFromCurrentLayer(wellCns);
            }
            else
            {
                tgs_wells = getWellCoordFromWellBot(wellCns);
            }

            // With no well to show, the method returns before raising any event, so the range is
            // not fetched and the track settings are not touched.
            if (tgs_wells.Datas.Count == 0)
            {
                // 如果井段分层中没有可以显示的井，直接退出
                return;
            }

            TGS.InteropEventArgs args = new TGS.InteropEventArgs(tgs_wells.ToByteArray());
            skiaPane.RaiseEvent(229, args);

            GetWorkspaceRange();

            if (check_tra.Checked)
            {

                // When tracks are shown, every selected well gets its own track message with the
                // current track type. The type is also cached and then passed to UpdateWellTrack.
                int index = TrackTypeList.IndexOf(txt_TrackType.EditValue.ToString());
                WellTrackProp.Types.TrackType type = (WellTrackProp.Types.TrackType)index;

                //判断当前显示中轨迹的显示类型，如果有轨迹显示，则设置轨迹显示方式
                foreach (KeyValuePair<string,string> wellCnName in wellCns)
                {
                    WellTrackSetProp wellprop = new WellTrackSetProp();
                    wellprop.StrWellCode = wellCnName.Key;
                    wellprop.WellTrackProp = new WellTrackProp();
                    wellprop.WellTrackProp.Type = type;
                    SendWellTrackProp(wellprop);
                }
                _wellTrackProp.Type = type;

                UpdateWellTrack(type);
            }

            
        }

        /// <summary>
        /// Skips any well whose top or bottom coordinate lookup fails, so the result can be shorter
        /// than the selection. Key 0 holds the top x and y, and key 1 holds the bottom x and y.
        /// CoordsX key 2 holds the third bottom component, and CoordsY has no key 2.
        /// </summary>
        private WellLocationDataList getWellCoordFromWellBot(Dictionary<string,string> wellCns)
        {
            WellLocationDataList tgs_wells = new WellLocationDataList();
            WellDataAssist.WellDataLoader _wellDataLoader = new WellDataAssist.WellDataLoader(project);

            foreach (KeyValuePair<string,string> cn in wellCns)
            {
                string[] wellCodeNames = new string[] { cn.Key, cn.Value };

                double[] topCoord = new double[3];
                double[] bottomCoord = new double[3];
                if (! _wellDataLoader.GetWellTopCoord(wellCodeNames, ref topCoord)
                    || !_wellDataLoader.GetWellBotCoord(wellCodeNames, ref bottomCoord))
                    continue;
                WellLocationData w = new WellLocationData();
                w.WellName = cn.Value;
                w.DisplayName = cn.Value;
                w.WellCode = cn.Key;
                w.CoordsX.Add(0, topCoord[0]);
                w.CoordsY.Add(0, topCoord[1]);
                w.CoordsX.Add(1, bottomCoord[0]);
                w.CoordsY.Add(1, bottomCoord[1]);
                w.CoordsX.Add(2, bottomCoord[2]);
                tgs_wells.Datas.Add(w);
            }

            return tgs_wells;
        }

        /// <summary>
        /// Maps layer well codes to names. Codes must be unique within the layer, because
        /// Dictionary.Add throws on a repeated key.
        /// </summary>
        private Dictionary<string,string> getWellCodeAndNameFromCurrentLayer(List<WellLocationBasic> wellsInLayer)
        {
            Dictionary<string, string> wellCodeAndNames = new Dictionary<string, string>();
            foreach(WellLocationBasic well in wellsInLayer)
            {
                wellCodeAndNames.Add(well.wellCode, well.wellName);
            }
            return wellCodeAndNames;
        }

        /// <summary>
        /// Fetches the layer's wells again and looks up each chosen code with Find. Keys 0 and 1
        /// both get the well's single x and y, and CoordsX key 2 holds its w value. Every code in
        /// wellCns has to be present in the layer, because the Find result is used without a null
        /// check.
        /// </summary>
        private WellLocationDataList getWellCoordFromCurrentLayer(Dictionary<string,string> wellCns)
        {
            // 从给定井名中包括的是当前层级的井，故可以通过井名判断哪些井需要创建坐标
            WellLocationDataList tgs_wells = new WellLocationDataList();
            List<WellLocationBasic> wellsInLayer = PublicDataInterface.getWellsFromCurrentLayer(project, m_markItemProp);

            foreach (KeyValuePair<string,string> pair in wellCns)
            {
                // 获取当前井对应的坐标
                WellLocationBasic currentWell = wellsInLayer.Find(p => p.wellCode == pair.Key);

                WellLocationData wellLocationData = new WellLocationData();
                wellLocationData.WellName = currentWell.wellName;
                wellLocationData.WellCode = currentWell.wellCode;
                wellLocationData.DisplayName = currentWell.wellName;
                wellLocationData.CoordsX.Add(0, currentWell.x);
                wellLocationData.CoordsY.Add(0, currentWell.y);
                wellLocationData.CoordsX.Add(1, currentWell.x);
                wellLocationData.CoordsY.Add(1, currentWell.y);
                wellLocationData.CoordsX.Add(2, currentWell.w);
                tgs_wells.Datas.Add(wellLocationData);

            }

            return tgs_wells;
        }

        private Dictionary<string,string> GetSelectedWellCodeAndNames()
        {
            return GetWellCodeNames();
        }

        /// <summary>
        /// The dialog receives the selected wells' names, not their codes, sorted alphabetically.
        /// If the selection lookup returns null, no dialog opens.
        /// </summary>
        private void btn_findWell_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dictionary<string, string> wellNames = GetSelectedWellCodeAndNames();
            if (wellNames == null) return;
            List<string> wellCode = new List<string>(wellNames.Values);
            wellCode.Sort();
            Dialog.FindWellForm form = new Dialog.FindWellForm(wellCode);
            form.FindWell += FindWell;
            form.ShowDialog();
        }

        /// <summary>
        /// Turns the name chosen in the dialog back into a well code through the project and raises
        /// event 228 with that code.
        /// </summary>
        private void FindWell(string well)
        {
            string code = project.getWellCodeByName(well);
            TGS.InteropEventArgs args = new TGS.InteropEventArgs(code);
            skiaPane.RaiseEvent(228, args);
        }

        /// <summary>
        /// Raises event 222 with empty arguments and reads the reply from args.ResultData. The
        /// reply is parsed as a StringArray, and its values are returned in order.
        /// </summary>
        private List<string> GetSelctWellCodeList()
        {
            List<string> wellCodeList = new List<string>();
            TGS.InteropEventArgs args = new TGS.InteropEventArgs();
            skiaPane.RaiseEvent(222, args);
            TGS.BasePB.StringArray wellCodes = new TGS.BasePB.StringArray();
            wellCodes.MergeFrom(args.ResultData.DataArray);
            wellCodeList.AddRange(wellCodes.Values);
            return wellCodeList;
        }

        #region 井定位属性修改
        /// <summary>
        /// Sends only the visibility flag. Unlike the other well handlers, it does not copy the
        /// flag into _wellLocationProp.
        /// </summary>
        private void check_well_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            WellLocationProp wellLocationProp = new WellLocationProp();
            wellLocationProp.Visible = check_well.Checked;
            SendWellLocationProp(wellLocationProp);
        }

        private void check_symbol_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            WellLocationProp wellLocationProp = new WellLocationProp();
            wellLocationProp.SymbolVisible = check_symbol.Checked;
            SendWellLocationProp(wellLocationProp);
            _wellLocationProp.SymbolVisible = check_symbol.Checked;
        }

        /// <summary>
        /// The list index is cast to SymbolShowType, so SymbolShowTypeList must follow the enum
        /// order, as LoadWorkSpaceData assumes when indexing the list by the enum.
        /// </summary>
        private void txt_SymbolShowType_EditValueChanged(object sender, EventArgs e)
        {
            int index = SymbolShowTypeList.IndexOf(txt_SymbolShowType.EditValue.ToString());
            WellLocationProp.Types.SymbolShowType type = (WellLocationProp.Types.SymbolShowType)index;
            WellLocationProp prop = new WellLocationProp();
            prop.SymbolType = type;
            SendWellLocationProp(prop);
            _wellLocationProp.SymbolType = type;
        }

        private void txt_symbolSz_EditValueChanged(object sender, EventArgs e)
        {

            // TrimEnd removes the trailing "mm"; if parsing fails the default 3 is used.
            string str = txt_symbolSz.EditValue.ToString().TrimEnd(new char[] { 'm' });
            // The initial 3 is lost if TryParse fails, because TryParse sets size to 0 in that
            // case, so the default has to be set again below.
            float size = 3;
            if (!float.TryParse(str, out size))
                size = 3;
            WellLocationProp prop = new WellLocationProp();
            prop.SymbolSz = size;
            SendWellLocationProp(prop);
            _wellLocationProp.SymbolSz = size;
        }


        private void txt_AdjustType_EditValueChanged(object sender, EventArgs e)
        {
            // As with the other enum lists, the list position decides the AdjustType value sent.
            int index = AdjustTypeList.IndexOf(txt_AdjustType.EditValue.ToString());
            WellLocationProp.Types.AdjustType type = (WellLocationProp.Types.AdjustType)index;
            WellLocationProp prop = new WellLocationProp();
            prop.Type = type;
            SendWellLocationProp(prop);
            _wellLocationProp.Type = type;
        }

        private void baseStr_EditValueChanged(object sender, EventArgs e)
        {
            WellLocationProp prop = new WellLocationProp();
            prop.BaseStr = baseStr.EditValue.ToString();
            SendWellLocationProp(prop);
            _wellLocationProp.BaseStr = baseStr.EditValue.ToString();
        }

        private void btnWellXoffset_EditValueChanged(object sender, EventArgs e)
        {
            WellLocationProp prop = new WellLocationProp();
            // The offset is converted with Convert.ToSingle, which uses the current culture's
            // number format.
            prop.Ox = Convert.ToSingle(btnWellXoffset.EditValue.ToString());
            SendWellLocationProp(prop);
            _wellLocationProp.Ox = Convert.ToSingle(btnWellXoffset.EditValue.ToString());
        }

        private void btnWellYoffset_EditValueChanged(object sender, EventArgs e)
        {
            WellLocationProp prop = new WellLocationProp();
            prop.Oy = Convert.ToSingle(btnWellYoffset.EditValue.ToString());
            SendWellLocationProp(prop);
            _wellLocationProp.Oy = Convert.ToSingle(btnWellYoffset.EditValue.ToString());
        }

        private void newStr_EditValueChanged(object sender, EventArgs e)
        {
            WellLocationProp prop = new WellLocationProp();
            prop.NewStr = newStr.EditValue.ToString();
            SendWellLocationProp(prop);
            _wellLocationProp.NewStr = newStr.EditValue.ToString();
        }

        /// <summary>
        /// Wraps a partial WellLocationProp in a WellLocationSetProp whose well code is an empty
        /// string, then raises it on the pane. Every well location handler in this file sends its
        /// change through here.
        /// </summary>
        private void SendWellLocationProp(WellLocationProp prop)
        {
            WellLocationSetProp setProp = new WellLocationSetProp();
            setProp.StrWellCode = "";
            setProp.WellLocationProp = prop;

            TGS.InteropEventArgs args = new TGS.InteropEventArgs(setProp.ToByteArray());
            skiaPane.RaiseEvent((int)TGS.InteropEvent.INTER_SURAPE_WELLORIGNLOCA, args);
        }

        #endregion

        #endregion

    }
}
