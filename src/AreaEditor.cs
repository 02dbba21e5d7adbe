/*
 * Edits one area record: its name and up to 16 channel ids in ucnChId, where 255 marks a free
 * slot. Load resolves the device model, sets the control texts, fills both list boxes and shows
 * the name, in that order. Add, delete and drag-and-drop each edit ucnChId and then call
 * RefreshAssignedList, which rebuilds the assigned and unassigned lists from AreaManager. The name
 * is committed only when the control is validated.
 */
using System;
using System.Linq;
using System.Drawing;

using System.Windows.Forms;

using BFDX_Common;

using AppConfig.Model;

/// <summary>
/// エリア編集
/// </summary>
public sealed partial class AreaEditor : UserControl
{
    //ドラッグ元
    private int _srcChButton = 0;
    //ドラッグ先
    private int _dstChButton = 0;
    //ドラッグ開始判定範囲
    private Rectangle _dragBox = Rectangle.Empty;
    /// <summary>
    /// Owner window for the error shown when the area is full.
    /// </summary>
    private Form _parent;

    /// <summary>
    /// Set in Load; delete needs its ModelCode to compact the slots, so delete relies on Load
    /// having run.
    /// </summary>
    private Model _model;

    private RadioDataHelper _CommDataModel = new RadioDataHelper();

    /// <summary>
    /// リストボックス表示チャンネル情報
    /// </summary>
    private AreaManager _dsCom = new AreaManager();

    /// <summary>
    /// エリア情報
    /// </summary>
    private AREA_T _pHotColorInfo = new AREA_T();

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AreaEditor(Form form, AREA_T pHotColorInfo)
    {
        _parent = form;
        _pHotColorInfo = pHotColorInfo;

        //コントロール初期化処理
        InitializeComponent();

        // MouseMove is wired here, not in the designer; with MouseDown, DragOver and DragDrop it
        // makes up the reorder drag.
        listNames.MouseMove += listNames_MouseMove;
    }

    /// <summary>
    /// ユーザコントロールロード
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HotColorControl_Load(object sender, EventArgs e)
    {
        // ParentForm must be a ConfigEditorForm by now; the decoded device name selects the model.
        _model = _CommDataModel.FindModel(_CommDataModel.DecodeAsciiName(((ConfigEditorForm)this.ParentForm).Document.GetDeviceInfo().ucDeviceInfo));

        //部品の表示文言設定
        SetVisibleInfo();

        //初期設定
        SetHotColorSetting();

        //エリア名表示
        LoadArea(_pHotColorInfo);
    }

    /// <summary>
    /// 部品表示初期設定
    /// </summary>
    private void SetVisibleInfo()
    {
        // Each text comes from the current string table, keyed by a resolved id.
        labelMachinePreSetting.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506436752)];

        labelAreaName.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506420575)];

        labelSelectHotColor.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506420394)];

        labelCustom.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506420405)];

        buttonAdd.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440724)];

        buttonDelete.Text = RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440735)];
    }

    /// <summary>
    /// 初期設定
    /// </summary>
    private void SetHotColorSetting()
    {
        // The lists' selection-changed handlers enable these once an item is selected.
        buttonAdd.Enabled = false;
        buttonDelete.Enabled = false;

        // With flag false and no item, the assigned list selects index 0, or -1 when empty.
        RefreshAssignedList(_pHotColorInfo, null, 0, false);
    }

    /// <summary>
    /// 登録済みチャンネルリストを設定
    /// </summary>
    /// <param name="aHotColorInfo">エリア情報</param>
    /// <param name="selectHotColor">選択する項目</param>
    /// <param name="lastSelectNum">最後に選択した項目の番号</param>
    /// <param name="flg">フラグ</param>
    public void RefreshAssignedList(AREA_T aHotColorInfo, ListItem selectHotColor, int lastSelectNum, bool flg)
    {
        _pHotColorInfo = aHotColorInfo;

        listNames.DisplayMember = "Value";
        listNames.ValueMember = "Key";

        //登録済みチャンネル情報を取得
        listNames.DataSource = _dsCom.GetChannelItems(_pHotColorInfo, ((ConfigEditorForm)this.ParentForm).Document);

        // After an add the new channel is selected by key; otherwise the old index is kept,
        // clamped to the last row.
        if (flg == true)
        {
            if (selectHotColor != null)
            {
                listNames.SelectedValue = selectHotColor.Key;
            }
        }
        else
        {
            // Example: 3 rows and lastSelectNum 5 gives 3 <= 6, so index 2; lastSelectNum 1 gives
            // index 1; 0 rows gives -1, clearing the selection.
            if (listNames.Items.Count <= lastSelectNum + 1)
            {
                listNames.SelectedIndex = listNames.Items.Count - 1;
            }
            else
            {
                listNames.SelectedIndex = lastSelectNum;
            }
        }

        // The available list reads the flag the other way round: after a delete it selects the
        // removed channel by key, after an add it keeps the clamped index.
        RefreshAvailableList(selectHotColor, lastSelectNum, flg);
    }

    /// <summary>
    /// 選択可能チャンネルリストを設定
    /// </summary>
    /// <param name="selectHotColor"></param>
    /// <param name="lastSelectNum"></param>
    /// <param name="flg"></param>
    public void RefreshAvailableList(ListItem selectHotColor, int lastSelectNum, bool flg)
    {
        listSelectHotColor.DisplayMember = "Value";

        listSelectHotColor.ValueMember = "Key";

        //未登録チャンネル情報を取得
        listSelectHotColor.DataSource = _dsCom.GetUnassignedChannelItems(_pHotColorInfo, ((ConfigEditorForm)this.ParentForm).Document);

        if (flg == false)
        {
            if (selectHotColor != null)
            {
                listSelectHotColor.SelectedValue = selectHotColor.Key;
            }
        }
        else
        {
            //リストボックスの選択箇所を設定
            if (listSelectHotColor.Items.Count <= lastSelectNum + 1)
            {
                listSelectHotColor.SelectedIndex = listSelectHotColor.Items.Count - 1;
            }
            else
            {
                listSelectHotColor.SelectedIndex = lastSelectNum;
            }
        }
    }

    /// <summary>
    /// エリア名表示
    /// </summary>
    public void LoadArea(AREA_T aHotColorInfo)
    {
        _pHotColorInfo = aHotColorInfo;
        // CheckAreaName falls back to this decoded stored name when input is rejected.
        labelNameAreaAreaName.Text = _CommDataModel.DecodeUnicodeName(_pHotColorInfo.ucnName);
    }

    /// <summary>
    /// listSelectHotColor選択変更イベント
    /// </summary>
    private void listSelectHotColor_DoubleClick(object sender, EventArgs e)
    {
        // Bound to SelectedValueChanged, so Add is enabled exactly while this list has a
        // selection.
        ListBox objList = (ListBox)sender;

        if (objList.SelectedItem != null)
        {
            buttonAdd.Enabled = true;
        }
        else
        {
            buttonAdd.Enabled = false;
        }
    }

    /// <summary>
    /// listNames選択変更イベント
    /// </summary>
    private void listNames_DoubleClick(object sender, EventArgs e)
    {
        ListBox objList = (ListBox)sender;

        if (objList.SelectedItem != null)
        {
            buttonDelete.Enabled = true;
        }
        else
        {
            buttonDelete.Enabled = false;
        }
    }

    /// <summary>
    /// 追加ボタンクリックイベント
    /// </summary>
    private void buttonAdd_Click(object sender, EventArgs e)
    {
        ListItem selectList;

        // At most 16 channels per area; a further add shows an error instead.
        if (listNames.Items.Count < 16)
        {
            // Kept so the same position stays selected after the item leaves this list.
            int chButtonNum = listSelectHotColor.SelectedIndex;
            selectList = listSelectHotColor.SelectedItem as ListItem;

            if (selectList == null)
            {
                return;
            }

            // The key goes into the first slot holding 255; if none is free the record is left
            // unchanged but the lists are still refreshed.
            for (int i = 0; i < 16; i++)
            {
                //空き位置に登録
                if (_pHotColorInfo.ucnChId[i] == 255)
                {
                    _pHotColorInfo.ucnChId[i] = UInt16.Parse(selectList.Key);
                    break;
                }
            }

            RefreshAssignedList(_pHotColorInfo, selectList, chButtonNum, true);
        }
        else
        {
            BFDX_MessageBox.ErrorMessage(_parent, RadioDataHelper.CurrentText[StringResolver.ResolveString(1506440789)]);
        }
    }

    /// <summary>
    /// 削除ボタンクリックイベント
    /// </summary>
    private void buttonDelete_Click(object sender, EventArgs e)
    {
        ListItem selectHotColor;
        int chButtonNum = 0;

        // Example: deleting row 1 of 3 leaves 2 rows; 2 <= 2 holds, so index 1, the row that
        // followed, is selected.
        chButtonNum = listNames.SelectedIndex;
        selectHotColor = listNames.SelectedItem as ListItem;

        if (selectHotColor == null)
        {
            return;
        }

        for (int i = 0; i < 16; i++)
        {
            if (_pHotColorInfo.ucnChId[i] == UInt16.Parse(selectHotColor.Key))
            {
                // Marked free before the slots are compacted below.
                _pHotColorInfo.ucnChId[i] = 255;

                // The document is updated for the removed channel as well, keyed by this area's
                // id.
                _dsCom.RemoveChannelFromAreas(_pHotColorInfo.ucId, UInt16.Parse(selectHotColor.Key), ((ConfigEditorForm)this.ParentForm).Document);

                //ucnChIdの並びを詰める
                _pHotColorInfo.ucnChId = _CommDataModel.CompactUshorts(_pHotColorInfo.ucnChId, _model.ModelCode);

                break;
            }
        }

        // The available list then selects the removed channel by key.
        RefreshAssignedList(_pHotColorInfo, selectHotColor, chButtonNum, false);
    }

    private void labelNameAreaAreaName_TextChanged(object sender, EventArgs args)
    {
    }

    /// <summary>
    /// 入力した名称に問題ないかをチェックし、問題なければ名称変更する
    /// </summary>
    private void CheckAreaName()
    {
        string oldName = _CommDataModel.DecodeUnicodeName(_pHotColorInfo.ucnName);

        //名称が入ってないかをチェック
        if (labelNameAreaAreaName.Text.Trim() == string.Empty)
        {
            //名称を名称変更前の状態に戻す
            labelNameAreaAreaName.Text = oldName;
        }

        //入力された名称が、登録されている名称に一致していないかをチェック
        if (_dsCom.IsAreaNameTaken(labelNameAreaAreaName.Text.Trim(), _pHotColorInfo.ucId, ((ConfigEditorForm)this.ParentForm).Document) == true)
        {
            //名称を名称変更前の状態に戻す
            labelNameAreaAreaName.Text = oldName;
        }

        // Reached for every input, so a blank or taken name is saved back as the old name.
        _pHotColorInfo.ucnName = _CommDataModel.EncodeUnicodeName(labelNameAreaAreaName.Text.Trim(), 33);

        // The record is written to the document, then this area's tree node gets the new text.
        _dsCom.SaveArea(_pHotColorInfo, ((ConfigEditorForm)this.ParentForm).Document);

        ((ConfigEditorForm)this.ParentForm).SetNodeText(labelNameAreaAreaName.Text.Trim(), (UInt16)_pHotColorInfo.ucId, StringResolver.ResolveString(1506420352));
    }

    /// <summary>
    /// 入力された名称を確定する
    /// </summary>
    private void HotColorControl_Validated(object sender, EventArgs e)
    {
        // Runs when focus leaves the control, so the name is checked and saved then, not per
        // keystroke.
        CheckAreaName();
    }

    /// <summary>
    /// 入力された名称が未入力、または重複していた場合、元の名前に戻す
    /// </summary>
    private void tableLayoutPanel_Click(object sender, EventArgs e)
    {
        // Takes focus into the panel and restores a blank or taken name on screen without saving.
        tableLayoutPanel.Select();

        string oldName = _CommDataModel.DecodeUnicodeName(_pHotColorInfo.ucnName);

        if (labelNameAreaAreaName.Text.Trim() == string.Empty)
        {
            labelNameAreaAreaName.Text = oldName;
        }

        if (_dsCom.IsAreaNameTaken(labelNameAreaAreaName.Text.Trim(), _pHotColorInfo.ucId, ((ConfigEditorForm)this.ParentForm).Document) == true)
        {
            labelNameAreaAreaName.Text = oldName;
        }
    }

    /// <summary>
    /// リストボックスの順序入替用
    /// </summary>
    private void listNames_MouseDown(object sender, MouseEventArgs e)
    {
        // NoMatches when the press hits no row, which disables dragging.
        _srcChButton = ((ListBox)sender).IndexFromPoint(e.X, e.Y); 

        if (_srcChButton != System.Windows.Forms.ListBox.NoMatches)
        {
            Size dragSize = SystemInformation.DragSize;
            // The box is the system drag size centred on the press; a 4 by 4 size at (50, 30)
            // gives a box from (48, 28).
            _dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
        }
        else
        {
            _dragBox = Rectangle.Empty;
        }
    }

    private void listNames_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.None)
        {
            _dragBox = Rectangle.Empty;
            return;
        }

        if (_dragBox != Rectangle.Empty && !_dragBox.Contains(e.X, e.Y) && _srcChButton != System.Windows.Forms.ListBox.NoMatches)
        {
            _dragBox = Rectangle.Empty;
            // The box is cleared first so one press starts one drag; the string payload is what
            // DragOver accepts.
            DragDropEffects dde = ((ListBox)sender).DoDragDrop((object)((ListBox)sender).Items[_srcChButton].ToString(), DragDropEffects.All);
        }
    }

    private void listNames_DragDrop(object sender, DragEventArgs e)
    {
        ListBox ListArea = ((ListBox)sender);
        // Drop coordinates are in screen space, so they are converted before the row lookup.
        _dstChButton = ListArea.IndexFromPoint(ListArea.PointToClient(new Point(e.X, e.Y)));
        
        if (_dstChButton != System.Windows.Forms.ListBox.NoMatches)
        {
            // Rows are taken as ucnChId positions, so this swap holds while assigned items appear
            // in slot order.
            UInt16 dstChButton = _pHotColorInfo.ucnChId[_srcChButton];
            UInt16 srcChButton = _pHotColorInfo.ucnChId[_dstChButton];

            _pHotColorInfo.ucnChId[_srcChButton] = srcChButton;
            _pHotColorInfo.ucnChId[_dstChButton] = dstChButton;

            RefreshAssignedList(_pHotColorInfo, null, _dstChButton, false);
        }
    }

    private void listNames_DragOver(object sender, DragEventArgs e)
    {
        DragEventArgs ee = e;

        // Only string data over listNames itself is accepted, as a move.
        if (ee.Data.GetDataPresent(typeof(string)) && sender.Equals(this.listNames))
        {
            e.Effect = DragDropEffects.Move;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }
}
