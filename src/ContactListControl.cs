/*
 * Shows the DTMF contacts of the parent form's document in a grid, and lets the user mark rows
 * through column 0, add or edit contacts in a modal editor dialog, and delete the marked ones. The
 * grid is bound straight to the list from Document.GetDtmfContacts(), which is reached by casting
 * ParentForm to ConfigEditorForm, so the control only works inside that form. Every change path
 * (closing an editor, deleting, or changing the sort combobox) ends in
 * cmbMethod_SelectedIndexChanged. That handler re-sorts the document's list through
 * DtmfContactManager and then calls RefreshList to rebind the grid. The name and code cells are
 * not data-bound; they are filled while each row paints, by decoding the contact's raw fields.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// DTMFコンタクト一覧ユーザーコントロール
/// </summary>
public sealed class ContactListControl : UserControl
{
    #region フィールド
    /// <summary>
    /// Form passed to the constructor. It is the owner given to each DtmfContactEditor and to the
    /// delete confirmation box, while document access goes through ParentForm instead.
    /// </summary>
    private Form ownerForm = null;
    #endregion

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="owner">親画面のForm</param>
    public ContactListControl(Form owner)
    {
        //コンストラクタ初期化
        ownerForm = owner;

        //Designer初期化
        InitializeComponent_My();

        //並び順コンボボックスの初期化
        this.cmbMethod.Items.AddRange(new object[]
                                      {
                                          RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437799)],
                                          RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506441103)]
                                      });
        // The items can only be added after InitializeComponent_My has created cmbMethod. Their
        // order matters, because cmbMethod_SelectedIndexChanged runs one sort for index 1 and the
        // other sort for any other index.
        this.dataHelper.FitDropDownWidth(cmbMethod);

        //削除ボタンは初期状態で無効
        this.btnRemove.Enabled = false;

    }
    #endregion

    #region イベント
    /// <summary>
    /// 読込
    /// </summary>
    private void ContactListControl_Load(object sender, EventArgs e)
    {
        //表示文言設定
        SetCaptions();

        //デフォルトで先頭選択
        cmbMethod.SelectedIndex = 0;
    }

    /// <summary>
    /// Runs from the Load handler and overwrites the designer's fixed button texts and the two text
    /// column headers with labels looked up in RadioDataHelper.ButtonLabels.
    /// </summary>
    private void SetCaptions()
    {
        //各ボタンの文言設定
        this.btnOpen.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506441200)];
        this.btnRemove.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506441211)];
        //列名設定
        this.ucn_DTMF_NAME.HeaderText = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440450)];
        this.ucn_DTMF_CODE.HeaderText = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437925)];
    }

    /// <summary>
    /// Reads the document's contact list through ParentForm, rebinds the grid to it, and sets
    /// whether Open is allowed based on how many contacts there are.
    /// </summary>
    private void RefreshList()
    {
        //登録がなければ一覧を空にする
        if (((ConfigEditorForm)this.ParentForm).Document.GetDtmfContacts().Count <= 0)
        {
            // With no contacts the grid is left unbound and Open stays enabled, so the first
            // contact can still be added.
            this.dgvDtmfList.DataSource = null;
            this.btnOpen.Enabled = true;
            return;
        }

        //リストのデータソースを設定
        this.dgvDtmfList.DataSource = null;
        // Column auto-generation is off, so only the three designer columns appear. Clearing
        // DataSource first makes the grid rebuild its rows even when the same list instance is
        // bound again after a re-sort.
        this.dgvDtmfList.AutoGenerateColumns = false;
        this.dgvDtmfList.DataSource = ((ConfigEditorForm)this.ParentForm).Document.GetDtmfContacts();

        //登録上限でOPENボタンを無効化
        if (((ConfigEditorForm)this.ParentForm).Document.GetDtmfContacts().Count >= 200)
        {
            // The limit is 200. For example, 199 contacts keeps Open enabled and 200 disables it,
            // so this control cannot add past 200.
            this.btnOpen.Enabled = false;
        }
        else
        {
            this.btnOpen.Enabled = true;
        }
    }

    /// <summary>
    /// DGVのセル再描画イベント
    /// </summary>
    private void dgvDtmfList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        //基点取得
        System.Drawing.Rectangle rowBounds = e.RowBounds;
        System.Drawing.Point location = rowBounds.Location;
        int x = location.X;

        System.Drawing.Rectangle headerBounds;
        AppConfig.Model.DTMF_CONTACT_T contact;

        int y = location.Y;
        // The row number is drawn inside the row header, 4 pixels narrower than the header, which
        // leaves a small right margin for the right-aligned text.
        int width = dgvDtmfList.RowHeadersWidth - 4;

        headerBounds = new System.Drawing.Rectangle(x, y, width, rowBounds.Height);
        System.Drawing.Graphics graphics = e.Graphics;
        // RowIndex is zero-based, so the first row is labelled "1".
        int rowNumber = (e.RowIndex + 1);
        //行番号を描く
        System.Windows.Forms.TextRenderer.DrawText(graphics, rowNumber.ToString(), dgvDtmfList.RowHeadersDefaultCellStyle.Font, headerBounds, dgvDtmfList.RowHeadersDefaultCellStyle.ForeColor, System.Windows.Forms.TextFormatFlags.Right | System.Windows.Forms.TextFormatFlags.VerticalCenter);
        // Every row's bound item is a DTMF_CONTACT_T, because DataSource is the document's contact
        // list.
        contact = (AppConfig.Model.DTMF_CONTACT_T)dgvDtmfList.Rows[e.RowIndex].DataBoundItem;

        // Cell indexes follow the Columns.AddRange order: 2 is ucn_DTMF_CODE and 1 is
        // ucn_DTMF_NAME. These columns have no bound property, so their text exists only because
        // it is rewritten here on each row paint.
        dataHelper.SetCellValue(dgvDtmfList.Rows[e.RowIndex].Cells[2], dataHelper.DecodeAsciiName(contact.ucnDTMFCode));
        //DTMFネームをテキストで一覧へ書く
        dataHelper.SetCellValue(dgvDtmfList.Rows[e.RowIndex].Cells[1], dataHelper.DecodeUnicodeName(contact.ucnName));
    }

    /// <summary>
    /// DGVセルクリックイベント
    /// </summary>
    private void dgvDtmfList_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        //0列のみフックする
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            //NULLのときは選択にする
            if (this.dgvDtmfList.Rows[e.RowIndex].Cells[0].Value == null)
            {
                // Column 0 is read-only, so this handler does the toggling itself, using the same
                // strings that are Column_Chk's TrueValue and FalseValue. A cell that was never
                // clicked holds null and becomes marked. Row-header or column-header clicks give
                // an index of -1 and are skipped.
                dgvDtmfList.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441166);
            }
            // NULLではない
            else
            {
                //未選択なら選択にする
                if (dgvDtmfList.Rows[e.RowIndex].Cells[0].Value.ToString() == StringResolver.ResolveString(1506441158))
                {
                    dgvDtmfList.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441166);
                }
                //選択なら未選択にする
                else
                {
                    // Any value other than the FalseValue string, including the TrueValue string,
                    // is switched to the FalseValue string.
                    dgvDtmfList.Rows[e.RowIndex].Cells[0].Value = StringResolver.ResolveString(1506441158);
                }
            }
        }

        //どれか1つでも選択列があるか調べる
        if (GetSelectedCount() > 0)
        {
            // The Remove button state is recomputed after every cell click, whatever the column.
            this.btnRemove.Enabled = true;
        }
        else
        {
            this.btnRemove.Enabled = false;
        }
    }

    /// <summary>
    /// 選択列の数取得
    /// </summary>
    private int GetSelectedCount()
    {
        // Counts rows whose column 0 holds the TrueValue string. Null counts as unmarked. The
        // marks live only in the grid cells, so the rows RefreshList rebuilds start unmarked.
        int count = 0;
        for (int i = 0; i < dgvDtmfList.Rows.Count; i++)
        {
            if (dgvDtmfList.Rows[i].Cells[0].Value != null &&//nullじゃなく
                dgvDtmfList.Rows[i].Cells[0].Value.ToString() == StringResolver.ResolveString(1506441166))//checkedなら
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// DGVセルダブルクリックイベント
    /// </summary>
    private void dgvDtmfList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        //有効なセルのみ
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            // Any data cell opens the editor, including column 0, where CellClick has already
            // toggled the mark.
            ContactDialog dialog = new ContactDialog();
            AppConfig.Model.DTMF_CONTACT_T contact = (AppConfig.Model.DTMF_CONTACT_T)dgvDtmfList.Rows[e.RowIndex].DataBoundItem;

            // The editor gets the contact bound to the clicked row together with the document, and
            // it is hosted filling a ContactDialog.
            DtmfContactEditor editor = new DtmfContactEditor(ownerForm, contact, ((ConfigEditorForm)this.ParentForm).Document);

            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            dialog.Controls.Add(editor);
            dialog.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437821)];
            // ShowDialog blocks until the dialog closes. The re-sort and refresh after it run
            // whatever the dialog returned.
            dialog.ShowDialog();
            // Passing null arguments reuses the combobox handler as the common re-sort and refresh
            // routine.
            cmbMethod_SelectedIndexChanged(null, null);
        }
    }


    /// <summary>
    /// オープンボタン / DTMFコンタクト新規作成画面を開く
    /// </summary>

    private void btnOpen_Click(object sender, EventArgs e)
    {
        ContactDialog dialog = new ContactDialog();
        // Builds a new contact for the document by passing the byte 255 to BuildDtmfContact. The
        // editor receives this contact, and the list is re-sorted and refreshed after the dialog
        // closes.
        AppConfig.Model.DTMF_CONTACT_T contact = channelConfigBuilder.BuildDtmfContact((byte)255, ((ConfigEditorForm)this.ParentForm).Document);

        DtmfContactEditor editor = new DtmfContactEditor(ownerForm, contact, ((ConfigEditorForm)this.ParentForm).Document);

        editor.Dock = System.Windows.Forms.DockStyle.Fill;
        dialog.Controls.Add(editor);
        dialog.Text = RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506437810)];
        dialog.ShowDialog();
        cmbMethod_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// 削除ボタン / 選択行削除
    /// </summary>

    private void btnRemove_Click(object sender, System.EventArgs e)
    {
        // Nothing is deleted unless the user answers OK in the confirmation box owned by
        // ownerForm.
        if (BFDX_Common.BFDX_MessageBox.OKCancelMessage(ownerForm, RadioDataHelper.ButtonLabels[StringResolver.ResolveString(1506440993)]) == DialogResult.OK)
        {
            AppConfig.Model.DTMF_CONTACT_T contact;
            // Only an initial value; each marked row assigns its own contact below.
            contact = default(AppConfig.Model.DTMF_CONTACT_T);

            int rowIndex = 0;
            System.Collections.Generic.IList<byte> selectedIds = new System.Collections.Generic.List<byte>();
            for (rowIndex = 0; rowIndex < dgvDtmfList.Rows.Count; rowIndex++)
            {
                //選択行のIDを集める
                if (dgvDtmfList.Rows[rowIndex].Cells[0].Value != null &&
                    dgvDtmfList.Rows[rowIndex].Cells[0].Value.ToString() == StringResolver.ResolveString(1506441166))
                {
                    contact = (AppConfig.Model.DTMF_CONTACT_T)dgvDtmfList.Rows[rowIndex].DataBoundItem;
                    // IDs are collected first and removed afterwards, so the loop never walks grid
                    // rows while the bound list under them is shrinking.
                    selectedIds.Add(contact.ucId);
                }
            }

            // With no marked rows, nothing is removed, but the refill, renumbering and refresh
            // below still run.
            if (selectedIds.Count > 0)
            {
                for (int i = 0; i < selectedIds.Count; i++)
                {
                    // Each marked contact is removed from the document by its ucId.
                    contactManager.RemoveContact(selectedIds[i], ((ConfigEditorForm)this.ParentForm).Document);
                }
            }

            //全件削除された場合は初期データを1件追加する
            if (((ConfigEditorForm)this.ParentForm).Document.GetDtmfContacts().Count == 0)
            {
                ((ConfigEditorForm)this.ParentForm).Document.GetDtmfContacts().Add(channelConfigBuilder.BuildDtmfContact((byte)0, ((ConfigEditorForm)this.ParentForm).Document));
            }

            // Before this line, a contact built with byte 0 is added back if every contact was
            // deleted, so the document keeps at least one entry. The sort IDs are then reassigned
            // before the list is re-sorted and shown.
            contactManager.ReassignSortIds(((ConfigEditorForm)this.ParentForm).Document);
            cmbMethod_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// 並び順コンボボックス選択イベント
    /// </summary>

    private void cmbMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The Load handler's SelectedIndex = 0 fires this the first time and fills the grid. Index
        // 1 calls SortContacts, and any other index, including 0 or -1, calls
        // SortContactsAndReindex.
        if (cmbMethod.SelectedIndex == 1)
        {
            contactManager.SortContacts(((ConfigEditorForm)this.ParentForm).Document);
        }
        else
        {
            contactManager.SortContactsAndReindex(((ConfigEditorForm)this.ParentForm).Document);
        }

        //一覧を再表示
        RefreshList();
    }
    #endregion

    #region クリーンアップ
    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true。破棄しない場合は false。</param>
    protected override void Dispose(bool disposing)
    {
        // components is never assigned in this class, so only base.Dispose does work here.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion


    #region デザイナで生成されたコード
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pnlMenue;
    private System.Windows.Forms.DataGridView dgvDtmfList;
    private System.Windows.Forms.Button btnRemove;
    private System.Windows.Forms.Button btnOpen;
    private System.Windows.Forms.ComboBox cmbMethod;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Chk;
    private System.Windows.Forms.DataGridViewTextBoxColumn ucn_DTMF_NAME;
    private System.Windows.Forms.DataGridViewTextBoxColumn ucn_DTMF_CODE;

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent_My()
    {
        // Creates every child control. Layout is suspended and the grid's initialization is opened
        // from 319 to 321, then resumed and ended from 419 to 422 once all properties are set.
        pnlMenue = new System.Windows.Forms.Panel();
        cmbMethod = new System.Windows.Forms.ComboBox();
        btnRemove = new System.Windows.Forms.Button();
        btnOpen = new System.Windows.Forms.Button();
        dgvDtmfList = new System.Windows.Forms.DataGridView();
        Column_Chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        ucn_DTMF_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ucn_DTMF_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        pnlMenue.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(dgvDtmfList)).BeginInit();
        SuspendLayout();
        //
        //pnlMenue
        //
        pnlMenue.Controls.Add(cmbMethod);
        pnlMenue.Controls.Add(btnRemove);
        pnlMenue.Controls.Add(btnOpen);
        pnlMenue.Dock = System.Windows.Forms.DockStyle.Top;
        pnlMenue.Location = new System.Drawing.Point(0, 0);
        pnlMenue.Name = "pnlMenue";
        pnlMenue.Size = new System.Drawing.Size(593, 42);
        pnlMenue.TabIndex = 0;
        //
        //cmbMethod
        //
        cmbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cmbMethod.DropDownWidth = 280;
        cmbMethod.FormattingEnabled = true;
        cmbMethod.Location = new System.Drawing.Point(309, 14);
        cmbMethod.Name = "cmbMethod";
        cmbMethod.Size = new System.Drawing.Size(239, 20);
        cmbMethod.TabIndex = 4;
        cmbMethod.SelectedIndexChanged += new System.EventHandler(cmbMethod_SelectedIndexChanged);
        //
        //btnRemove
        //
        btnRemove.AutoSize = true;
        btnRemove.Location = new System.Drawing.Point(174, 13);
        btnRemove.Name = "btnRemove";
        btnRemove.Size = new System.Drawing.Size(57, 23);
        btnRemove.TabIndex = 2;
        // The placeholder texts here and on btnOpen are replaced by SetCaptions at Load.
        btnRemove.Text = "選択";
        btnRemove.UseVisualStyleBackColor = true;
        btnRemove.Click += new System.EventHandler(btnRemove_Click);
        //
        //btnOpen
        //
        btnOpen.AutoSize = true;
        btnOpen.Location = new System.Drawing.Point(42, 13);
        btnOpen.Name = "btnOpen";
        btnOpen.Size = new System.Drawing.Size(57, 23);
        btnOpen.TabIndex = 0;
        btnOpen.Text = "OPEN";
        btnOpen.UseVisualStyleBackColor = true;
        btnOpen.Click += new System.EventHandler(btnOpen_Click);
        //
        //dgvDtmfList
        //
        dgvDtmfList.AllowUserToAddRows = false;
        dgvDtmfList.AllowUserToDeleteRows = false;
        dgvDtmfList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        // This order fixes the cell indexes used throughout: 0 is the mark column, 1 is the name
        // and 2 is the code.
        dgvDtmfList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column_Chk, ucn_DTMF_NAME, ucn_DTMF_CODE });
        dgvDtmfList.Dock = System.Windows.Forms.DockStyle.Fill;
        dgvDtmfList.Location = new System.Drawing.Point(0, 42);
        dgvDtmfList.Name = "dgvDtmfList";
        // The grid is read-only, so column 0 changes only through the CellClick handler's code,
        // never by direct editing.
        dgvDtmfList.ReadOnly = true;
        dgvDtmfList.RowTemplate.Height = 23;
        dgvDtmfList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgvDtmfList.Size = new System.Drawing.Size(593, 367);
        dgvDtmfList.TabIndex = 1;
        dgvDtmfList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvDtmfList_CellClick);
        dgvDtmfList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvDtmfList_CellDoubleClick);
        dgvDtmfList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dgvDtmfList_RowPostPaint);
        //
        //Column_Chk
        //
        Column_Chk.FalseValue = StringResolver.ResolveString(1506441158);
        Column_Chk.HeaderText = "";
        Column_Chk.IndeterminateValue = StringResolver.ResolveString(1506441158);
        Column_Chk.Name = "Column_Chk";
        Column_Chk.ReadOnly = true;
        // The grid, CellClick, GetSelectedCount and btnRemove_Click all compare against this same
        // resolved string, so the values must stay in step.
        Column_Chk.TrueValue = StringResolver.ResolveString(1506441166);
        Column_Chk.Width = 30;
        //
        //ucn_DTMF_NAME
        //
        ucn_DTMF_NAME.HeaderText = "DTMFネーム";
        ucn_DTMF_NAME.Name = "ucn_DTMF_NAME";
        ucn_DTMF_NAME.ReadOnly = true;
        ucn_DTMF_NAME.Width = 300;
        //
        //ucn_DTMF_CODE
        //
        ucn_DTMF_CODE.HeaderText = "DTMFコード";
        ucn_DTMF_CODE.Name = "ucn_DTMF_CODE";
        ucn_DTMF_CODE.ReadOnly = true;
        ucn_DTMF_CODE.Width = 200;
        //
        //ContactListControl
        //
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(dgvDtmfList);
        Controls.Add(pnlMenue);
        Name = "ContactListControl";
        Size = new System.Drawing.Size(593, 409);
        Load += new System.EventHandler(ContactListControl_Load);
        Validated += new System.EventHandler(ContactListControl_Validated);
        pnlMenue.ResumeLayout(false);
        pnlMenue.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(dgvDtmfList)).EndInit();
        ResumeLayout(false);

    }
    #endregion

    #region アクセサ
    /// <summary>
    /// Field initializers run before the constructor body, so dataHelper already exists when the
    /// constructor calls FitDropDownWidth.
    /// </summary>
    private RadioDataHelper dataHelper = new RadioDataHelper();
    /// <summary>
    /// Does all the sorting, removal and sort-ID renumbering on the document's contact list.
    /// </summary>
    private DtmfContactManager contactManager = new DtmfContactManager();
    /// <summary>
    /// Builds the new contacts used by the Open button and by the refill after everything has been
    /// deleted.
    /// </summary>
    private ChannelConfigBuilder channelConfigBuilder = new ChannelConfigBuilder();
    #endregion
    private void ContactListControl_Validated(object sender, EventArgs e)
    {

    }
}
