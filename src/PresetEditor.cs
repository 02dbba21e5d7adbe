/*
 * Lets the user edit ten preset messages in a one-column grid bound to the parent form's document.
 * On load it resolves the device model, sets the input limits and the heading, then binds the grid
 * to the document's preset list. Each row is repainted from its stored bytes through the
 * converter. A finished cell edit, or validation of the whole control, writes rows back as encoded
 * byte arrays. An emptied row gets id 255, and every one-touch entry pointing at that row is reset
 * to 255 as well. Every document access casts ParentForm to ConfigEditorForm, so the control must
 * be hosted in one.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using AppConfig.Model;

public sealed class PresetEditor : System.Windows.Forms.UserControl
{
    #region FIELD

    /// <summary>
    /// Resolves the device model, decodes its name, and writes decoded text into grid cells.
    /// </summary>
    RadioDataHelper _DataWork = new RadioDataHelper();
    /// <summary>
    /// Converts preset text to its fixed-length byte form and back.
    /// </summary>
    PresetMessageConverter _Cnv = new PresetMessageConverter();

    #endregion

    #region GUI / CONTROL

    AppConfig.Model.Model _DeviceInfo;

    /// <summary>
    /// Byte length passed to EncodeFixedString when a row is saved; DataSmsPreset_Load sets it
    /// again to the same value.
    /// </summary>
    int _MaxInputLength = 281;

    System.ComponentModel.IContainer components;

    System.Windows.Forms.Label LaData;
    System.Windows.Forms.DataGridView DgvData;
    System.Windows.Forms.DataGridViewTextBoxColumn SmsPresetStrings;

    #endregion


    #region PUBLIC

    public PresetEditor()
    {
        InitializeComponent();
    }
    #endregion


    #region PRIVATE_INTERNAL METHOD

    /// <summary>
    /// プリセットメッセージを表示します。
    /// </summary>
    void setInfoToScreen()
    {
        // Ten rows, matching the ten slots that Save_message walks.
        DgvData.RowCount = 10;
        DgvData.AutoGenerateColumns = false;
        //EditOnEnter が空のセルで始めた編集は、メッセージとして保存しない
        DgvData.CancelEdit();
        // Binds directly to the document's list, so grid rows and preset slots share indices: row
        // 0 is slot 0.
        DgvData.DataSource = ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetPresetSms();
        DgvData.CancelEdit();
        DgvData.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    }

    /// <summary>
    /// 見出しの文字列を設定します。
    /// </summary>
    void setLabelText()
    {
        // The heading and the column header read the same ButtonLabels entry, so they always
        // match.
        LaData.Text = RadioDataHelper.ButtonLabels[ StringResolver.ResolveString( 1506417092 ) ];
        SmsPresetStrings.HeaderText = RadioDataHelper.ButtonLabels[ StringResolver.ResolveString( 1506417092 ) ];
    }

    /// <summary>
    /// 読込み完了時、Gridコントロールの値を変数にも反映させます。
    /// </summary>
    void Save_message()
    {
        // Commits any open cell edit first, so text still being typed is included in the save.
        DgvData.EndEdit();

        PRESET_SMS_T DefaultTmpPresetStrings = new PRESET_SMS_T();

        try
        {
            // Walks all ten rows. An exception ends the loop and leaves the later slots as they
            // were.
            for ( int Cnt = 0 ; Cnt < 10 ; Cnt++ )
            {
                if ( !string.IsNullOrEmpty( DgvData[ 0 , Cnt ].Value as string ) )
                {
                    byte[] TmpSmsPresetMesgData = _Cnv.EncodeFixedString( ( string )( DgvData[ 0 , Cnt ].Value ) , _MaxInputLength );

                    DefaultTmpPresetStrings.ucnData = TmpSmsPresetMesgData;
                    // The slot id is the row index: for example, row 3 is saved with ucId 3.
                    DefaultTmpPresetStrings.ucId = ( byte )( Cnt );
                    ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetPresetSms()[ Cnt ] = DefaultTmpPresetStrings;
                }
                else
                {
                    // 255 marks the slot as empty, and RowPostPaint then skips decoding it.
                    DefaultTmpPresetStrings.ucId = 255;
                    ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetPresetSms()[ Cnt ] = DefaultTmpPresetStrings;

                    // Resets any one-touch entry whose message id points at the emptied slot to
                    // 255, so it no longer refers to it.
                    for ( int q = 0 ; q < ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetFunctionKey().tOneTouchList.Length ; q++ )
                    {
                        if ( ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetFunctionKey().tOneTouchList[ q ].ucMsgId == ( byte )( Cnt ) )
                        {
                            ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetFunctionKey().tOneTouchList[ q ].ucMsgId = 255;
                        }
                    }

                }
            }

        }
        catch ( Exception exp )
        {
            exp.Message.ToString();
        }

    }
    #endregion

    #region EVENT METHOD

    private void DgvSmsPresetString_RowPostPaint( object sender , DataGridViewRowPostPaintEventArgs e )
    {
        Rectangle rectangle = e.RowBounds;
        Point location = rectangle.Location;
        int X = location.X;
        Rectangle bounds = e.RowBounds;
        // The text box spans the row header width less 4 pixels, so the right-aligned number keeps
        // a small margin.
        Rectangle b = new Rectangle( X , bounds.Location.Y , this.DgvData.RowHeadersWidth - 4 , e.RowBounds.Height );
        // Row numbers are 1-based: row index 0 is drawn as "1".
        TextRenderer.DrawText( e.Graphics , ( e.RowIndex + 1 ).ToString() , this.DgvData.RowHeadersDefaultCellStyle.Font , b , this.DgvData.RowHeadersDefaultCellStyle.ForeColor , TextFormatFlags.Right | TextFormatFlags.VerticalCenter );


        // This cast requires the bound list to hold PRESET_SMS_T items.
        PRESET_SMS_T DataPresetString = ( PRESET_SMS_T )DgvData.Rows[ e.RowIndex ].DataBoundItem;

        if ( DataPresetString.ucId != 255 )
        {
            // Each repaint rewrites the cell from the stored bytes, so the shown text follows the
            // document.
            _DataWork.SetCellValue( DgvData.Rows[ e.RowIndex ].Cells[ 0 ] , _Cnv.DecodeFixedString( DataPresetString.ucnData ) );
        }
    }

    void DataSmsPreset_Load( object sender , EventArgs e )
    {
        // Decodes the device info bytes as an ASCII name and looks up the matching model.
        _DeviceInfo = _DataWork.FindModel( _DataWork.DecodeAsciiName( ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetDeviceInfo().ucDeviceInfo ) );

        //Preset_messageの最大バイト数
        SmsPresetStrings.MaxInputLength = 140;

        // The column limits typing to 140 characters, while the encoder is given this 281 byte
        // length.
        _MaxInputLength = 281;

        // The heading is set before binding; both steps need the control to be hosted already,
        // because binding reads ParentForm.
        setLabelText();

        //PresetStringsを画面に表示する。
        setInfoToScreen();
    }

    /// <summary>
    /// 読込み完了時
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void DataSmsPreset_Validated( object sender , EventArgs e )
    {
        // Validated fires after the control passes validation, so all ten rows are saved again
        // here.
        Save_message();
    }

    private void DgvSmsPresetString_RowLeave( object sender , DataGridViewCellEventArgs e )
    {

    }

    /// <summary>
    /// Applies the same encode-or-clear rule as Save_message, but only to the row just edited.
    /// </summary>
    private void DgvSmsPresetString_CellEndEdit( object sender , DataGridViewCellEventArgs e )
    {
        PRESET_SMS_T DefaultTmpPresetStrings = new PRESET_SMS_T();
        int rowIndexValue = e.RowIndex;

        try
        {
            if ( !string.IsNullOrEmpty( DgvData[ 0 , rowIndexValue ].Value as string ) )
            {
                byte[] TmpSmsPresetMesgData = _Cnv.EncodeFixedString( ( string )( DgvData[ 0 , rowIndexValue ].Value ) , this._MaxInputLength );

                DefaultTmpPresetStrings.ucnData = TmpSmsPresetMesgData;
                DefaultTmpPresetStrings.ucId = ( byte )( rowIndexValue );
                ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetPresetSms()[ rowIndexValue ] = DefaultTmpPresetStrings;
            }
            else
            {
                DefaultTmpPresetStrings.ucId = 255;
                ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetPresetSms()[ rowIndexValue ] = DefaultTmpPresetStrings;

                for ( int q = 0 ; q < ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetFunctionKey().tOneTouchList.Length ; q++ )
                {
                    if ( ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetFunctionKey().tOneTouchList[ q ].ucMsgId == ( byte )( rowIndexValue ) )
                    {
                        ( ( ConfigEditorForm )( this.ParentForm ) ).Document.GetFunctionKey().tOneTouchList[ q ].ucMsgId = 255;
                    }
                }
            }
        }
        catch
        {
            // A failure leaves the slot as it was and is not reported.
            return;
        }
    }

    #endregion

    #region DISPOSE and INITIALIZE

    /// <summary>
    /// disposing を解放、またはリセットします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose( bool disposing )
    {
        // The container is disposed only on an explicit dispose, and only when it exists.
        if ( disposing && ( components != null ) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    /// <summary>
    /// Builds a heading label docked to the top above a grid that fills the rest. The grid has no
    /// user-added or deleted rows and enters edit mode on cell entry. Its single column binds to
    /// strUcnDataStr.
    /// </summary>
    void InitializeComponent()
    {

        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.LaData = new System.Windows.Forms.Label();
        this.DgvData = new System.Windows.Forms.DataGridView();
        this.SmsPresetStrings = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ( ( System.ComponentModel.ISupportInitialize )( this.DgvData ) ).BeginInit();
        this.SuspendLayout();
        // 
        // LaData
        // 
        this.LaData.BackColor = System.Drawing.Color.LightSkyBlue;
        this.LaData.Dock = System.Windows.Forms.DockStyle.Top;
        this.LaData.Font = new System.Drawing.Font( "MS UI Gothic" , 15.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte )( 134 ) ) );
        this.LaData.Location = new System.Drawing.Point( 0 , 0 );
        this.LaData.Name = "LaData";
        this.LaData.Size = new System.Drawing.Size( 297 , 30 ); // Mono draws no text in a label lower than its font
        this.LaData.TabIndex = 6;
        this.LaData.Text = "プリセットメッセージ";
        this.LaData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // DgvData
        // 
        this.DgvData.AllowUserToAddRows = false;
        this.DgvData.AllowUserToDeleteRows = false;
        this.DgvData.AllowUserToResizeColumns = false;
        this.DgvData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        this.DgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.DgvData.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
        this.SmsPresetStrings} );
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font( "MS UI Gothic" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 134 ) ) );
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DgvData.DefaultCellStyle = dataGridViewCellStyle1;
        this.DgvData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.DgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.DgvData.Location = new System.Drawing.Point( 0 , 21 );
        this.DgvData.MultiSelect = false;
        this.DgvData.Name = "DgvData";
        this.DgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DgvData.RowsDefaultCellStyle = dataGridViewCellStyle2;
        this.DgvData.RowTemplate.Height = 50;
        this.DgvData.Size = new System.Drawing.Size( 297 , 262 );
        this.DgvData.TabIndex = 7;
        this.DgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.DgvSmsPresetString_CellEndEdit );
        this.DgvData.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler( this.DgvSmsPresetString_RowLeave );
        this.DgvData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler( this.DgvSmsPresetString_RowPostPaint );
        // 
        // SmsPresetStrings
        // 
        this.SmsPresetStrings.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.SmsPresetStrings.DataPropertyName = "strUcnDataStr";
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.SmsPresetStrings.DefaultCellStyle = dataGridViewCellStyle3;
        this.SmsPresetStrings.HeaderText = "プリセットメッセージ";
        this.SmsPresetStrings.MaxInputLength = 140;
        this.SmsPresetStrings.MinimumWidth = 100;
        this.SmsPresetStrings.Name = "SmsPresetStrings";
        this.SmsPresetStrings.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // SmsPresetStringsSetting
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 12F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add( this.DgvData );
        this.Controls.Add( this.LaData );
        this.Name = "SmsPresetStringsSetting";
        this.Size = new System.Drawing.Size( 297 , 283 );
        this.Load += new System.EventHandler( this.DataSmsPreset_Load );
        this.Validated += new System.EventHandler( this.DataSmsPreset_Validated );
        ( ( System.ComponentModel.ISupportInitialize )( this.DgvData ) ).EndInit();
        this.ResumeLayout( false );

    }

    #endregion
}
