/*
 * Edits one DTMF auto-reply record. The constructor keeps the record, the Load handler fills the
 * labels, binds the reply-message list from the parent ConfigEditorForm's document and shows the
 * record's values, and the Validated handler copies the controls back into the record and saves it
 * to that document. The delay is stored in 20 ms steps but shown in milliseconds. Both handlers
 * cast ParentForm to ConfigEditorForm, so the control must sit on that form.
 */
using System;
using System.Windows.Forms;
using AppConfig.Model;

/// <summary>
/// DTMF自動応答設定画面
/// </summary>
public sealed partial class DtmfAutoReplyEditor : UserControl
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public DtmfAutoReplyEditor(DTMF_AUTO_REPLY_T dtmf)
    {
        targetAlarmMail = dtmf;
        InitializeComponent();
    }

    /// <summary>
    /// ロードイベント
    /// </summary>
    void setValue(object sender, EventArgs e)
    {
        this.setText();
        this.BindReplyMessages();
        // Binding must come first so that SelectedValue in LoadSettings can match an item by its
        // Key.
        this.LoadSettings(targetAlarmMail);
    }

    private void setText()
    {
        lbAlarmMsg.Text = RadioDataHelper.CurrentText["33"];
        lbDelayTime.Text = RadioDataHelper.CurrentText["26"];
        chkbxChannelFree.Text = RadioDataHelper.CurrentText["27"];
        numbxDelayTime.MinimumText = RadioDataHelper.CurrentText["28"];
        lb_AlarmMsg_Tec.Text = RadioDataHelper.CurrentText["107"];

        // Finds the connected device's model from its decoded name, and the notice label shows
        // only for the default model.
        var model = manager.FindModel(manager.DecodeAsciiName(((ConfigEditorForm)ParentForm).Document.getConnectedDevice().ucDeviceInfo));

        if (model.ModelCode == RadioDataHelper.DefaultModel.ModelCode)
        {
            lb_AlarmMsg_Tec.Visible = true;
        }
        else
        {
            lb_AlarmMsg_Tec.Visible = false;
        }
    }
    /// <summary>
    /// 応答メッセージの選択肢を設定する。
    /// </summary>
    public void BindReplyMessages()
    {
        /**********************/
        /** Comboboxのセット **/
        /**********************/
        //値を設定する。
        cboxAlarmMsg.DisplayMember = "Value";
        cboxAlarmMsg.ValueMember = "Key";
        //データソースを指定する。
        cboxAlarmMsg.DataSource = dManager.GetDtmfListItems(((ConfigEditorForm)ParentForm).Document);
        //ドロップダウン幅を調整する。
        manager.FitDropDownWidth(cboxAlarmMsg);
    }

    /// <summary>
    /// 値を表示する。
    /// </summary>
    public void LoadSettings(DTMF_AUTO_REPLY_T alarmMail)
    {
        targetAlarmMail = alarmMail;

        //データを表示に反映させる。
        lb_Label2.Text = RadioDataHelper.CurrentText["3"] + ":" + Convert.ToString(targetAlarmMail.ucId + 1);
        cboxAlarmMsg.SelectedValue = targetAlarmMail.ucReplyMsgId.ToString();
        // The stored byte counts 20 ms steps, so 3 shows as 60, which fits the box's Increment of
        // 20 and Maximum of 5100 (255 × 20).
        numbxDelayTime.Value = manager.Multiply(targetAlarmMail.ucReplyDelayTime, 20);
        // Called directly because ValueChanged does not fire when the value is unchanged.
        ShapeDelayTime(null, null);
        if (numbxDelayTime.Value == numbxDelayTime.Minimum)
        {//最小値の場合
            // At the minimum, the MinimumText caption is shown instead of a number.
            numbxDelayTime.Text = numbxDelayTime.MinimumText;
        }

        chkbxChannelFree.Checked = targetAlarmMail.ucChannelFree == 1 ? true : false;
    }

    /// <summary>
    /// 入力値を設定データへ保存する。
    /// </summary>
    private void setData()
    {
        targetAlarmMail.ucReplyMsgId = (byte)int.Parse(cboxAlarmMsg.SelectedValue.ToString());
        // Mirrors the multiply by 20 in LoadSettings, so 60 ms is stored back as 3.
        targetAlarmMail.ucReplyDelayTime = (byte)manager.Divide((int)numbxDelayTime.Value, 20);
        targetAlarmMail.ucChannelFree = chkbxChannelFree.Checked == true ? (byte)1 : (byte)0;

        dManager.SaveAutoReply(targetAlarmMail, ((ConfigEditorForm)ParentForm).Document);
    }
    /// <summary>
    /// Validateイベント
    /// </summary>
    void getValue(object sender, EventArgs e)
    {
        this.setData();
    }
    /// <summary>
    /// クリックイベント
    /// </summary>
    void setFocus(object sender, EventArgs e)
    {
        this.tableLayoutPanel_Main.Select();
    }
    /// <summary>
    /// 値の補正をする。
    /// </summary>
    void ShapeDelayTime(object sender, EventArgs e)
    {
        // Values below 20 collapse to Minimum.
        if (numbxDelayTime.Value < 20)
        {//最小値を決める
            numbxDelayTime.Value = numbxDelayTime.Minimum;
        }
        else
        {//10の位で丸める
            // Non-multiples of 10 round half away from zero. For example, 35 becomes 3.5, then 4,
            // then 40. The new value is a multiple of 10, so the ValueChanged event it fires
            // changes nothing more.
            if ((int)numbxDelayTime.Value % 10 != 0)
            {//10の位で切り上げする。四捨五入。
                decimal value = (decimal)numbxDelayTime.Value / 10;
                numbxDelayTime.Value = (int)(Math.Round(value, MidpointRounding.AwayFromZero) * 10);
            }
        }
    }
}
