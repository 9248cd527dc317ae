namespace WhenWasThat {
    partial class Mainlist {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainlist));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.カテゴリー編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.フォント設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.パスワード設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カテゴリー列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使い方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.cHttl = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderZS = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderZK = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderZU = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderD = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.入出庫ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.管理対象マスタ新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.管理対象マスタ編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一括カテゴリー変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.管理対象マスタ削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.再計算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.comboBoxCtg = new System.Windows.Forms.ToolStripComboBox();
            this.アラーム表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.なしToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前回経過日数と比較ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ライセンス登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wwtDataSet = new WhenWasThat.wwtDataSet();
            this.mstKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mstKTableAdapter = new WhenWasThat.wwtDataSetTableAdapters.mstKTableAdapter();
            this.tblTrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblTrTableAdapter = new WhenWasThat.wwtDataSetTableAdapters.tblTrTableAdapter();
            this.tblPswdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPswdTableAdapter = new WhenWasThat.wwtDataSetTableAdapters.tblPswdTableAdapter();
            this.tblCtgBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCtgTableAdapter = new WhenWasThat.wwtDataSetTableAdapters.tblCtgTableAdapter();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wwtDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mstKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPswdBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCtgBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.カテゴリー編集ToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(740, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Enter += new System.EventHandler(this.menuStrip1_Enter);
            // 
            // カテゴリー編集ToolStripMenuItem
            // 
            this.カテゴリー編集ToolStripMenuItem.Name = "カテゴリー編集ToolStripMenuItem";
            this.カテゴリー編集ToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.カテゴリー編集ToolStripMenuItem.Text = "カテゴリー編集";
            this.カテゴリー編集ToolStripMenuItem.Click += new System.EventHandler(this.カテゴリー編集ToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.フォント設定ToolStripMenuItem,
            this.パスワード設定ToolStripMenuItem,
            this.カテゴリー列ToolStripMenuItem,
            this.アラーム表示ToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.設定ToolStripMenuItem.Text = "設定";
            this.設定ToolStripMenuItem.MouseEnter += new System.EventHandler(this.menuStrip1_Enter);
            // 
            // フォント設定ToolStripMenuItem
            // 
            this.フォント設定ToolStripMenuItem.Name = "フォント設定ToolStripMenuItem";
            this.フォント設定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.フォント設定ToolStripMenuItem.Text = "フォント設定";
            this.フォント設定ToolStripMenuItem.Click += new System.EventHandler(this.フォント設定ToolStripMenuItem_Click);
            // 
            // パスワード設定ToolStripMenuItem
            // 
            this.パスワード設定ToolStripMenuItem.Name = "パスワード設定ToolStripMenuItem";
            this.パスワード設定ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.パスワード設定ToolStripMenuItem.Text = "パスワード設定";
            this.パスワード設定ToolStripMenuItem.Click += new System.EventHandler(this.パスワード設定ToolStripMenuItem_Click);
            // 
            // カテゴリー列ToolStripMenuItem
            // 
            this.カテゴリー列ToolStripMenuItem.Name = "カテゴリー列ToolStripMenuItem";
            this.カテゴリー列ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.カテゴリー列ToolStripMenuItem.Text = "カテゴリー列";
            this.カテゴリー列ToolStripMenuItem.Click += new System.EventHandler(this.カテゴリー列ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使い方ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem,
            this.toolStripSeparator4,
            this.ライセンス登録ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // 使い方ToolStripMenuItem
            // 
            this.使い方ToolStripMenuItem.Name = "使い方ToolStripMenuItem";
            this.使い方ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.使い方ToolStripMenuItem.Text = "使い方";
            this.使い方ToolStripMenuItem.Click += new System.EventHandler(this.使い方ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cHttl,
            this.columnHeader1,
            this.columnHeaderZS,
            this.columnHeaderZK,
            this.columnHeaderZU,
            this.columnHeaderD,
            this.columnHeader6,
            this.columnHeader5});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 160);
            this.listView1.Name = "listView1";
            this.listView1.OwnerDraw = true;
            this.listView1.Size = new System.Drawing.Size(740, 179);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            this.listView1.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listView1_ColumnWidthChanged);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listView1_DrawSubItem);
            // 
            // cHttl
            // 
            this.cHttl.Text = "カテゴリー";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "管理対象";
            this.columnHeader1.Width = 144;
            // 
            // columnHeaderZS
            // 
            this.columnHeaderZS.Text = "在庫数";
            this.columnHeaderZS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderZS.Width = 66;
            // 
            // columnHeaderZK
            // 
            this.columnHeaderZK.Text = "在庫総額";
            this.columnHeaderZK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderZU
            // 
            this.columnHeaderZU.Text = "現在単価";
            this.columnHeaderZU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderZU.Width = 84;
            // 
            // columnHeaderD
            // 
            this.columnHeaderD.Text = "日付";
            this.columnHeaderD.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "入出庫";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "メモ";
            this.columnHeader5.Width = 296;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.入出庫ToolStripMenuItem,
            this.toolStripSeparator1,
            this.管理対象マスタ編集ToolStripMenuItem,
            this.toolStripSeparator5,
            this.管理対象マスタ新規作成ToolStripMenuItem,
            this.一括カテゴリー変更ToolStripMenuItem,
            this.toolStripSeparator3,
            this.管理対象マスタ削除ToolStripMenuItem,
            this.toolStripSeparator2,
            this.再計算ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 182);
            // 
            // 入出庫ToolStripMenuItem
            // 
            this.入出庫ToolStripMenuItem.Name = "入出庫ToolStripMenuItem";
            this.入出庫ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.入出庫ToolStripMenuItem.Text = "入出庫";
            this.入出庫ToolStripMenuItem.Click += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // 管理対象マスタ新規作成ToolStripMenuItem
            // 
            this.管理対象マスタ新規作成ToolStripMenuItem.Name = "管理対象マスタ新規作成ToolStripMenuItem";
            this.管理対象マスタ新規作成ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.管理対象マスタ新規作成ToolStripMenuItem.Text = "管理対象マスタ新規作成";
            this.管理対象マスタ新規作成ToolStripMenuItem.Click += new System.EventHandler(this.管理対象マスタ新規作成ToolStripMenuItem_Click);
            // 
            // 管理対象マスタ編集ToolStripMenuItem
            // 
            this.管理対象マスタ編集ToolStripMenuItem.Name = "管理対象マスタ編集ToolStripMenuItem";
            this.管理対象マスタ編集ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.管理対象マスタ編集ToolStripMenuItem.Text = "管理対象マスタ編集";
            this.管理対象マスタ編集ToolStripMenuItem.Click += new System.EventHandler(this.管理対象マスタ編集ToolStripMenuItem_Click);
            // 
            // 一括カテゴリー変更ToolStripMenuItem
            // 
            this.一括カテゴリー変更ToolStripMenuItem.Name = "一括カテゴリー変更ToolStripMenuItem";
            this.一括カテゴリー変更ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.一括カテゴリー変更ToolStripMenuItem.Text = "一括カテゴリー変更";
            this.一括カテゴリー変更ToolStripMenuItem.Click += new System.EventHandler(this.一括カテゴリー変更ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            // 
            // 管理対象マスタ削除ToolStripMenuItem
            // 
            this.管理対象マスタ削除ToolStripMenuItem.Name = "管理対象マスタ削除ToolStripMenuItem";
            this.管理対象マスタ削除ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.管理対象マスタ削除ToolStripMenuItem.Text = "管理対象マスタ削除";
            this.管理対象マスタ削除ToolStripMenuItem.Click += new System.EventHandler(this.管理対象マスタ削除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // 再計算ToolStripMenuItem
            // 
            this.再計算ToolStripMenuItem.Name = "再計算ToolStripMenuItem";
            this.再計算ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.再計算ToolStripMenuItem.Text = "再計算";
            this.再計算ToolStripMenuItem.Click += new System.EventHandler(this.再計算ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboBoxCtg});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(740, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // comboBoxCtg
            // 
            this.comboBoxCtg.Name = "comboBoxCtg";
            this.comboBoxCtg.Size = new System.Drawing.Size(181, 26);
            this.comboBoxCtg.SelectedIndexChanged += new System.EventHandler(this.comboBoxCtg_SelectedIndexChanged);
            // 
            // アラーム表示ToolStripMenuItem
            // 
            this.アラーム表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.なしToolStripMenuItem,
            this.前回経過日数と比較ToolStripMenuItem});
            this.アラーム表示ToolStripMenuItem.Name = "アラーム表示ToolStripMenuItem";
            this.アラーム表示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.アラーム表示ToolStripMenuItem.Text = "アラーム表示";
            // 
            // なしToolStripMenuItem
            // 
            this.なしToolStripMenuItem.Name = "なしToolStripMenuItem";
            this.なしToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.なしToolStripMenuItem.Text = "なし";
            this.なしToolStripMenuItem.Click += new System.EventHandler(this.なしToolStripMenuItem_Click);
            // 
            // 前回経過日数と比較ToolStripMenuItem
            // 
            this.前回経過日数と比較ToolStripMenuItem.Name = "前回経過日数と比較ToolStripMenuItem";
            this.前回経過日数と比較ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.前回経過日数と比較ToolStripMenuItem.Text = "必要最低在庫と比較";
            this.前回経過日数と比較ToolStripMenuItem.Click += new System.EventHandler(this.前回経過日数と比較ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // ライセンス登録ToolStripMenuItem
            // 
            this.ライセンス登録ToolStripMenuItem.Name = "ライセンス登録ToolStripMenuItem";
            this.ライセンス登録ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.ライセンス登録ToolStripMenuItem.Text = "ライセンス登録";
            this.ライセンス登録ToolStripMenuItem.Click += new System.EventHandler(this.ライセンス登録ToolStripMenuItem_Click);
            // 
            // wwtDataSet
            // 
            this.wwtDataSet.DataSetName = "wwtDataSet";
            this.wwtDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mstKBindingSource
            // 
            this.mstKBindingSource.DataMember = "mstK";
            this.mstKBindingSource.DataSource = this.wwtDataSet;
            // 
            // mstKTableAdapter
            // 
            this.mstKTableAdapter.ClearBeforeFill = true;
            // 
            // tblTrBindingSource
            // 
            this.tblTrBindingSource.DataMember = "tblTr";
            this.tblTrBindingSource.DataSource = this.wwtDataSet;
            // 
            // tblTrTableAdapter
            // 
            this.tblTrTableAdapter.ClearBeforeFill = true;
            // 
            // tblPswdBindingSource
            // 
            this.tblPswdBindingSource.DataMember = "tblPswd";
            this.tblPswdBindingSource.DataSource = this.wwtDataSet;
            // 
            // tblPswdTableAdapter
            // 
            this.tblPswdTableAdapter.ClearBeforeFill = true;
            // 
            // tblCtgBindingSource
            // 
            this.tblCtgBindingSource.DataMember = "tblCtg";
            this.tblCtgBindingSource.DataSource = this.wwtDataSet;
            // 
            // tblCtgTableAdapter
            // 
            this.tblCtgTableAdapter.ClearBeforeFill = true;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(205, 6);
            // 
            // Mainlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 339);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Mainlist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "わが家の在庫管理";
            this.Load += new System.EventHandler(this.Mainlist_Load);
            this.SizeChanged += new System.EventHandler(this.Mainlist_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Mainlist_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wwtDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mstKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPswdBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCtgBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeaderD;
        private System.Windows.Forms.ColumnHeader columnHeaderZS;
        private System.Windows.Forms.ColumnHeader columnHeaderZU;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ToolStripMenuItem カテゴリー編集ToolStripMenuItem;
        internal wwtDataSet wwtDataSet;
        private System.Windows.Forms.BindingSource mstKBindingSource;
        private WhenWasThat.wwtDataSetTableAdapters.mstKTableAdapter mstKTableAdapter;
        private System.Windows.Forms.BindingSource tblTrBindingSource;
        private WhenWasThat.wwtDataSetTableAdapters.tblTrTableAdapter tblTrTableAdapter;
        private System.Windows.Forms.BindingSource tblPswdBindingSource;
        private WhenWasThat.wwtDataSetTableAdapters.tblPswdTableAdapter tblPswdTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使い方ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem フォント設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem パスワード設定ToolStripMenuItem;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeaderZK;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 再計算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入出庫ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox comboBoxCtg;
        private System.Windows.Forms.ToolStripMenuItem カテゴリー列ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader cHttl;
        private System.Windows.Forms.ToolStripMenuItem 管理対象マスタ新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 管理対象マスタ編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一括カテゴリー変更ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 管理対象マスタ削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.BindingSource tblCtgBindingSource;
        private WhenWasThat.wwtDataSetTableAdapters.tblCtgTableAdapter tblCtgTableAdapter;
        private System.Windows.Forms.ToolStripMenuItem アラーム表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem なしToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前回経過日数と比較ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ライセンス登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
