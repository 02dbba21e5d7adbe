/*
 * Holds a time-zone settings panel. Before building its controls, it creates a RadioDataHelper and
 * loads the machine's time zones into a read-only list.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// タイムゾーン設定の表示部を管理するクラス．
/// </summary>
public sealed partial class TimeZoneSettingsControl : UserControl
{
    #region フィールド

    /// <summary>
    /// 無線データの補助処理を管理するクラス．
    /// </summary>
    private RadioDataHelper _radioDataHelper;

    /// <summary>
    /// 標準タイムゾーン情報を格納する配列．
    /// </summary>
    private ReadOnlyCollection<TimeZoneInfo> _timeZoneInfoArray;

    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label label1;
    private Label label2;
    private Label label3;
    private ExNumericUpDown numericUpDown1;
    private ExNumericUpDown numericUpDown2;
    private Label label4;
    private ComboBox comboBox1;
    private Label label5;
    private Label label6;
    private TextBox timeZoneTextBox;
    private ComboBox timeZoneComboBox;
    private Label label7;
    private ExNumericUpDown numericUpDown3;

    #endregion フィールド

    #region メソッド

    public TimeZoneSettingsControl()
    {
        // This static helper writes both fields through its ref parameters. GetSystemTimeZones
        // returns the zones known to the local machine, so the list's contents depend on the host.
        InitializeFields(ref _radioDataHelper, ref _timeZoneInfoArray);
        // Runs after the fields are filled, so both the helper and the zone list already exist
        // while the controls are built.
        this.InitializeComponent();
    }

    /// <summary>
    /// クラスを初期化します．
    /// </summary>
    private static void InitializeFields(
        ref RadioDataHelper tempRadioDataHelper,
        ref ReadOnlyCollection<TimeZoneInfo> tempTimeZoneInfoArray)
    {
        // 補助処理を管理するクラスを生成
        tempRadioDataHelper = new RadioDataHelper();
        // 標準タイムゾーン情報を格納する配列
        tempTimeZoneInfoArray = TimeZoneInfo.GetSystemTimeZones();
    }

    #endregion メソッド
}
