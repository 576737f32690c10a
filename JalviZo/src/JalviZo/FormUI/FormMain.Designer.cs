namespace JalviZo.FormUI
{
    public partial class FormMain : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStripTop = new JalviZo.Skin.Control.INToolStrip();
            this.toolTt = new System.Windows.Forms.ToolStripButton();
            this.toolHtmlHelp = new System.Windows.Forms.ToolStripButton();
            this.toolbased = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.btnIndex = new JalviZo.Skin.Control.INTButton();
            this.btnuppwd = new JalviZo.Skin.Control.INTButton();
            this.btnlose = new JalviZo.Skin.Control.INTButton();
            this.btnExit = new JalviZo.Skin.Control.INTButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.intButton1 = new JalviZo.Skin.Control.INTButton();
            this.intButton2 = new JalviZo.Skin.Control.INTButton();
            this.intButton3 = new JalviZo.Skin.Control.INTButton();
            this.contextBanner = new JalviZo.Skin.Control.INTContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolHY = new System.Windows.Forms.ToolStripButton();
            this.toolCP = new System.Windows.Forms.ToolStripButton();
            this.toolJF = new System.Windows.Forms.ToolStripButton();
            this.toolCZ = new System.Windows.Forms.ToolStripButton();
            this.toolPZ = new System.Windows.Forms.ToolStripButton();
            this.panelAll = new JalviZo.Skin.Control.INTPanel2();
            this.labUserInfo = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabHome = new System.Windows.Forms.TabPage();
            this.tabControlInfo = new JalviZo.Controls.INTTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.GridInfo2 = new System.Windows.Forms.DataGridView();
            this.chkhyid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxthyname2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkshfs2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtshje2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvwritetime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_zwtxt2 = new System.Windows.Forms.Label();
            this.GridInfo = new System.Windows.Forms.DataGridView();
            this.dgvchkid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxthyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtgrjb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtjfzs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxthysl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxthyye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtjbvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLastBuyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtxtmemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvctrllogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txt_zwtxt3 = new System.Windows.Forms.Label();
            this.intGrid1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txt_zwtxt4 = new System.Windows.Forms.Label();
            this.GridQtrXF = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.intBtnKH = new JalviZo.Skin.Control.INTButton();
            this.intBtnLX = new JalviZo.Skin.Control.INTButton();
            this.intBtnSK = new JalviZo.Skin.Control.INTButton();
            this.txtcard = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuick1 = new JalviZo.Skin.Control.INTButton();
            this.btnQuick2 = new JalviZo.Skin.Control.INTButton();
            this.btnQuick3 = new JalviZo.Skin.Control.INTButton();
            this.btnQuick4 = new JalviZo.Skin.Control.INTButton();
            this.btnQuick5 = new JalviZo.Skin.Control.INTButton();
            this.lbl_rec_count = new System.Windows.Forms.Label();
            this.groupMember = new JalviZo.Controls.INTGroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panelPhoto = new System.Windows.Forms.Panel();
            this.picHYPhoto = new JalviZo.FormUI.Controls.MemberPhoto();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.linkKHDetail = new System.Windows.Forms.LinkLabel();
            this.linklbcancelcard = new System.Windows.Forms.LinkLabel();
            this.tabStep1 = new System.Windows.Forms.TabPage();
            this.intGroupBox1 = new JalviZo.Controls.INTGroupBox();
            this.btnNav1 = new JalviZo.Skin.Control.INTButton();
            this.btnNav2 = new JalviZo.Skin.Control.INTButton();
            this.btnNav3 = new JalviZo.Skin.Control.INTButton();
            this.btnNav4 = new JalviZo.Skin.Control.INTButton();
            this.btnNav5 = new JalviZo.Skin.Control.INTButton();
            this.btnNav6 = new JalviZo.Skin.Control.INTButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton1 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton2 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton3 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton4 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton5 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton6 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton7 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton8 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton9 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton10 = new JalviZo.FormUI.Controls.PanelButton();
            this.tabStep2 = new System.Windows.Forms.TabPage();
            this.intGroupBox2 = new JalviZo.Controls.INTGroupBox();
            this.btnsetp2Last = new JalviZo.Skin.Control.INTButton();
            this.btnsetp2Next = new JalviZo.Skin.Control.INTButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton11 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton12 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton13 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton14 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton15 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton16 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton17 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton18 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton19 = new JalviZo.FormUI.Controls.PanelButton();
            this.tabStep3 = new System.Windows.Forms.TabPage();
            this.intGroupBox3 = new JalviZo.Controls.INTGroupBox();
            this.btnNav7 = new JalviZo.Skin.Control.INTButton();
            this.btnNav8 = new JalviZo.Skin.Control.INTButton();
            this.btnNav9 = new JalviZo.Skin.Control.INTButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton20 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton21 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton22 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton23 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton24 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton25 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton26 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton27 = new JalviZo.FormUI.Controls.PanelButton();
            this.tabStep4 = new System.Windows.Forms.TabPage();
            this.intGroupBox4 = new JalviZo.Controls.INTGroupBox();
            this.btnNav10 = new JalviZo.Skin.Control.INTButton();
            this.btnNav11 = new JalviZo.Skin.Control.INTButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton28 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton29 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton30 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton31 = new JalviZo.FormUI.Controls.PanelButton();
            this.tabStep5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton32 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton33 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton34 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton35 = new JalviZo.FormUI.Controls.PanelButton();
            this.tabStep6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton36 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton37 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton38 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton39 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton40 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton41 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton42 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton43 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton44 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton45 = new JalviZo.FormUI.Controls.PanelButton();
            this.tabOtherSetting = new System.Windows.Forms.TabPage();
            this.intGroupBox7 = new JalviZo.Controls.INTGroupBox();
            this.btnNav12 = new JalviZo.Skin.Control.INTButton();
            this.btnNav13 = new JalviZo.Skin.Control.INTButton();
            this.btnNav14 = new JalviZo.Skin.Control.INTButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panelButton46 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton47 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton48 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton49 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton50 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton51 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton52 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton53 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton54 = new JalviZo.FormUI.Controls.PanelButton();
            this.panelButton55 = new JalviZo.FormUI.Controls.PanelButton();
            this.butSetting = new JalviZo.Skin.Control.INTButton();
            this.intButton4 = new JalviZo.Skin.Control.INTButton();
            this.intButton5 = new JalviZo.Skin.Control.INTButton();
            this.intButton6 = new JalviZo.Skin.Control.INTButton();
            this.contextMenuStrip1 = new JalviZo.Skin.Control.INTContextMenuStrip();
            this.toolsShortcutKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsKeySetting = new System.Windows.Forms.ToolStripMenuItem();
            this.picNavigation = new System.Windows.Forms.PictureBox();
            this.toolStripNav = new System.Windows.Forms.ToolStrip();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.labSysTime = new System.Windows.Forms.Label();
            this.linkAboutSysName = new System.Windows.Forms.LinkLabel();
            this.linkAbout = new System.Windows.Forms.LinkLabel();
            this.linkHelp = new System.Windows.Forms.LinkLabel();
            this.timerUpdateSysTime = new System.Windows.Forms.Timer(this.components);
            this.picLR = new System.Windows.Forms.PictureBox();
            this.picAD = new System.Windows.Forms.PictureBox();
            this.linkNotice = new System.Windows.Forms.LinkLabel();
            this.panelBackground = new System.Windows.Forms.Panel();
            this.tmTimeout = new System.Windows.Forms.Timer(this.components);
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.btnReg = new JalviZo.Skin.Control.INTButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.intpanelMemberTxDot = new JalviZo.FormUI.Controls.PanelButton();
            this.intpanelMemberTx = new JalviZo.FormUI.Controls.PanelButton();
            this.webService1 = new JalviZo.FormUI.SMSWebService.WebService();
            this.intbtnMBTHXP = new JalviZo.Skin.Control.INTButton();
            this.timerReadXP = new System.Windows.Forms.Timer(this.components);
            this.labelTen = new System.Windows.Forms.Label();
            this.tmSendMessage = new System.Windows.Forms.Timer(this.components);
            this.timercardread = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.toolStripTop.SuspendLayout();
            this.contextBanner.SuspendLayout();
            this.panelAll.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabHome.SuspendLayout();
            this.tabControlInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridInfo)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intGrid1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridQtrXF)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupMember.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabStep1.SuspendLayout();
            this.intGroupBox1.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.tabStep2.SuspendLayout();
            this.intGroupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabStep3.SuspendLayout();
            this.intGroupBox3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabStep4.SuspendLayout();
            this.intGroupBox4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tabStep5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabStep6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tabOtherSetting.SuspendLayout();
            this.intGroupBox7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNavigation)).BeginInit();
            this.toolStripNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAD)).BeginInit();
            this.panelBackground.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Name = "panel1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JalviZo.FormUI.Properties.Resources.Bar;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // toolStripTop
            // 
            resources.ApplyResources(this.toolStripTop, "toolStripTop");
            this.toolStripTop.BackColor = System.Drawing.Color.Transparent;
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolTt,
            this.toolHtmlHelp,
            this.toolbased,
            this.toolStripButton4});
            this.toolStripTop.Name = "toolStripTop";
            // 
            // toolTt
            // 
            this.toolTt.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolTt, "toolTt");
            this.toolTt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTt.Image = global::JalviZo.FormUI.Properties.Resources.goodbye;
            this.toolTt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolTt.Name = "toolTt";
            this.toolTt.Padding = new System.Windows.Forms.Padding(5);
            this.toolTt.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolHtmlHelp
            // 
            this.toolHtmlHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolHtmlHelp, "toolHtmlHelp");
            this.toolHtmlHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHtmlHelp.Image = global::JalviZo.FormUI.Properties.Resources.qq;
            this.toolHtmlHelp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolHtmlHelp.Name = "toolHtmlHelp";
            this.toolHtmlHelp.Padding = new System.Windows.Forms.Padding(5);
            this.toolHtmlHelp.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolbased
            // 
            this.toolbased.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolbased, "toolbased");
            this.toolbased.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbased.Image = global::JalviZo.FormUI.Properties.Resources.Improve;
            this.toolbased.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolbased.Name = "toolbased";
            this.toolbased.Padding = new System.Windows.Forms.Padding(5);
            this.toolbased.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::JalviZo.FormUI.Properties.Resources.help;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton4.Click += new System.EventHandler(this.ToolClick);
            // 
            // btnIndex
            // 
            this.btnIndex.BackColor = System.Drawing.Color.Transparent;
            this.btnIndex.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnIndex, "btnIndex");
            this.btnIndex.ForeColor = System.Drawing.Color.White;
            this.btnIndex.Name = "btnIndex";
            this.btnIndex.TabStop = false;
            this.btnIndex.UseVisualStyleBackColor = true;
            this.btnIndex.Click += new System.EventHandler(this.btnIndex_Click);
            // 
            // btnuppwd
            // 
            this.btnuppwd.BackColor = System.Drawing.Color.Transparent;
            this.btnuppwd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnuppwd, "btnuppwd");
            this.btnuppwd.ForeColor = System.Drawing.Color.White;
            this.btnuppwd.Name = "btnuppwd";
            this.btnuppwd.TabStop = false;
            this.btnuppwd.UseVisualStyleBackColor = true;
            this.btnuppwd.Click += new System.EventHandler(this.btnuppwd_Click);
            // 
            // btnlose
            // 
            this.btnlose.BackColor = System.Drawing.Color.Transparent;
            this.btnlose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnlose, "btnlose");
            this.btnlose.ForeColor = System.Drawing.Color.White;
            this.btnlose.Name = "btnlose";
            this.btnlose.TabStop = false;
            this.btnlose.UseVisualStyleBackColor = true;
            this.btnlose.Click += new System.EventHandler(this.btnlose_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Name = "btnExit";
            this.btnExit.TabStop = false;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton12, "toolStripButton12");
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Padding = new System.Windows.Forms.Padding(5);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton13, "toolStripButton13");
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Padding = new System.Windows.Forms.Padding(5);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton14, "toolStripButton14");
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = global::JalviZo.FormUI.Properties.Resources.Improve;
            this.toolStripButton14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Padding = new System.Windows.Forms.Padding(5);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton15, "toolStripButton15");
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Padding = new System.Windows.Forms.Padding(5);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton16, "toolStripButton16");
            this.toolStripButton16.Name = "toolStripButton16";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton17, "toolStripButton17");
            this.toolStripButton17.Name = "toolStripButton17";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton18, "toolStripButton18");
            this.toolStripButton18.Name = "toolStripButton18";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton19, "toolStripButton19");
            this.toolStripButton19.Name = "toolStripButton19";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton20, "toolStripButton20");
            this.toolStripButton20.Name = "toolStripButton20";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton21, "toolStripButton21");
            this.toolStripButton21.Name = "toolStripButton21";
            // 
            // intButton1
            // 
            this.intButton1.BackColor = System.Drawing.Color.Transparent;
            this.intButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.intButton1, "intButton1");
            this.intButton1.Name = "intButton1";
            this.intButton1.TabStop = false;
            this.intButton1.UseVisualStyleBackColor = true;
            // 
            // intButton2
            // 
            this.intButton2.BackColor = System.Drawing.Color.Transparent;
            this.intButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.intButton2, "intButton2");
            this.intButton2.Name = "intButton2";
            this.intButton2.TabStop = false;
            this.intButton2.UseVisualStyleBackColor = true;
            // 
            // intButton3
            // 
            this.intButton3.BackColor = System.Drawing.Color.Transparent;
            this.intButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.intButton3, "intButton3");
            this.intButton3.Name = "intButton3";
            this.intButton3.TabStop = false;
            this.intButton3.UseVisualStyleBackColor = true;
            // 
            // contextBanner
            // 
            this.contextBanner.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.contextBanner.Name = "contextBanner";
            resources.ApplyResources(this.contextBanner, "contextBanner");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.广告控制);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.广告控制);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.广告控制);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.广告控制);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.广告控制);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.广告控制);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::JalviZo.FormUI.Properties.Resources.会员刷卡;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // toolHY
            // 
            this.toolHY.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolHY.Image = global::JalviZo.FormUI.Properties.Resources.会员消费;
            resources.ApplyResources(this.toolHY, "toolHY");
            this.toolHY.Name = "toolHY";
            // 
            // toolCP
            // 
            this.toolCP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCP.Image = global::JalviZo.FormUI.Properties.Resources.会员列表;
            resources.ApplyResources(this.toolCP, "toolCP");
            this.toolCP.Name = "toolCP";
            // 
            // toolJF
            // 
            this.toolJF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolJF.Image = global::JalviZo.FormUI.Properties.Resources.产品列表;
            resources.ApplyResources(this.toolJF, "toolJF");
            this.toolJF.Name = "toolJF";
            // 
            // toolCZ
            // 
            this.toolCZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCZ.Image = global::JalviZo.FormUI.Properties.Resources.积分兑换;
            resources.ApplyResources(this.toolCZ, "toolCZ");
            this.toolCZ.Name = "toolCZ";
            // 
            // toolPZ
            // 
            this.toolPZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolPZ, "toolPZ");
            this.toolPZ.Name = "toolPZ";
            // 
            // panelAll
            // 
            resources.ApplyResources(this.panelAll, "panelAll");
            this.panelAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.panelAll.Controls.Add(this.labUserInfo);
            this.panelAll.Controls.Add(this.tabControl1);
            this.panelAll.Name = "panelAll";
            // 
            // labUserInfo
            // 
            resources.ApplyResources(this.labUserInfo, "labUserInfo");
            this.labUserInfo.BackColor = System.Drawing.Color.Transparent;
            this.labUserInfo.Name = "labUserInfo";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabHome);
            this.tabControl1.Controls.Add(this.tabStep1);
            this.tabControl1.Controls.Add(this.tabStep2);
            this.tabControl1.Controls.Add(this.tabStep3);
            this.tabControl1.Controls.Add(this.tabStep4);
            this.tabControl1.Controls.Add(this.tabStep5);
            this.tabControl1.Controls.Add(this.tabStep6);
            this.tabControl1.Controls.Add(this.tabOtherSetting);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // tabHome
            // 
            this.tabHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.tabHome.Controls.Add(this.tabControlInfo);
            this.tabHome.Controls.Add(this.panel2);
            this.tabHome.Controls.Add(this.groupMember);
            resources.ApplyResources(this.tabHome, "tabHome");
            this.tabHome.Name = "tabHome";
            // 
            // tabControlInfo
            // 
            resources.ApplyResources(this.tabControlInfo, "tabControlInfo");
            this.tabControlInfo.Controls.Add(this.tabPage1);
            this.tabControlInfo.Controls.Add(this.tabPage2);
            this.tabControlInfo.Controls.Add(this.tabPage3);
            this.tabControlInfo.Name = "tabControlInfo";
            this.tabControlInfo.PageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.tabControlInfo.SelectedIndex = 0;
            this.tabControlInfo.TabStop = false;
            this.tabControlInfo.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.GridInfo2);
            this.tabPage1.Controls.Add(this.txt_zwtxt2);
            this.tabPage1.Controls.Add(this.GridInfo);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // GridInfo2
            // 
            this.GridInfo2.AllowUserToAddRows = false;
            this.GridInfo2.AllowUserToDeleteRows = false;
            this.GridInfo2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridInfo2.BackgroundColor = System.Drawing.Color.White;
            this.GridInfo2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridInfo2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.GridInfo2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridInfo2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkhyid2,
            this.dgvtxthyname2,
            this.chkshfs2,
            this.dgvtxtshje2,
            this.dgvwritetime2});
            resources.ApplyResources(this.GridInfo2, "GridInfo2");
            this.GridInfo2.MultiSelect = false;
            this.GridInfo2.Name = "GridInfo2";
            this.GridInfo2.ReadOnly = true;
            this.GridInfo2.RowHeadersVisible = false;
            this.GridInfo2.RowTemplate.Height = 23;
            this.GridInfo2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // chkhyid2
            // 
            this.chkhyid2.DataPropertyName = "chkid";
            resources.ApplyResources(this.chkhyid2, "chkhyid2");
            this.chkhyid2.Name = "chkhyid2";
            this.chkhyid2.ReadOnly = true;
            // 
            // dgvtxthyname2
            // 
            this.dgvtxthyname2.DataPropertyName = "txthyname2";
            resources.ApplyResources(this.dgvtxthyname2, "dgvtxthyname2");
            this.dgvtxthyname2.Name = "dgvtxthyname2";
            this.dgvtxthyname2.ReadOnly = true;
            // 
            // chkshfs2
            // 
            this.chkshfs2.DataPropertyName = "shfs2";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "F2";
            this.chkshfs2.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.chkshfs2, "chkshfs2");
            this.chkshfs2.Name = "chkshfs2";
            this.chkshfs2.ReadOnly = true;
            // 
            // dgvtxtshje2
            // 
            this.dgvtxtshje2.DataPropertyName = "txtshje2";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvtxtshje2.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.dgvtxtshje2, "dgvtxtshje2");
            this.dgvtxtshje2.Name = "dgvtxtshje2";
            this.dgvtxtshje2.ReadOnly = true;
            // 
            // dgvwritetime2
            // 
            this.dgvwritetime2.DataPropertyName = "writetime";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.dgvwritetime2.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.dgvwritetime2, "dgvwritetime2");
            this.dgvwritetime2.Name = "dgvwritetime2";
            this.dgvwritetime2.ReadOnly = true;
            // 
            // txt_zwtxt2
            // 
            resources.ApplyResources(this.txt_zwtxt2, "txt_zwtxt2");
            this.txt_zwtxt2.BackColor = System.Drawing.Color.White;
            this.txt_zwtxt2.Name = "txt_zwtxt2";
            // 
            // GridInfo
            // 
            this.GridInfo.AllowUserToAddRows = false;
            this.GridInfo.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.GridInfo, "GridInfo");
            this.GridInfo.BackgroundColor = System.Drawing.Color.White;
            this.GridInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.GridInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvchkid,
            this.dgvtxthyname,
            this.dgvtxtgrjb,
            this.dgvtxtjfzs,
            this.dgvtxthysl,
            this.dgvtxthyye,
            this.dgvtxtjbvalue,
            this.dgvLastBuyDate,
            this.dgvtxtmemo,
            this.dgvctrllogin,
            this.dgvColumn11});
            this.GridInfo.MultiSelect = false;
            this.GridInfo.Name = "GridInfo";
            this.GridInfo.ReadOnly = true;
            this.GridInfo.RowHeadersVisible = false;
            this.GridInfo.RowTemplate.Height = 23;
            this.GridInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridInfo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridInfo_CellDoubleClick);
            // 
            // dgvchkid
            // 
            this.dgvchkid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dgvchkid, "dgvchkid");
            this.dgvchkid.Name = "dgvchkid";
            this.dgvchkid.ReadOnly = true;
            this.dgvchkid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvtxthyname
            // 
            this.dgvtxthyname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxthyname.FillWeight = 148.3716F;
            resources.ApplyResources(this.dgvtxthyname, "dgvtxthyname");
            this.dgvtxthyname.Name = "dgvtxthyname";
            this.dgvtxthyname.ReadOnly = true;
            this.dgvtxthyname.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvtxtgrjb
            // 
            this.dgvtxtgrjb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            this.dgvtxtgrjb.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvtxtgrjb.FillWeight = 267.8953F;
            resources.ApplyResources(this.dgvtxtgrjb, "dgvtxtgrjb");
            this.dgvtxtgrjb.Name = "dgvtxtgrjb";
            this.dgvtxtgrjb.ReadOnly = true;
            // 
            // dgvtxtjfzs
            // 
            this.dgvtxtjfzs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle20.Format = "N0";
            this.dgvtxtjfzs.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvtxtjfzs.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvtxtjfzs, "dgvtxtjfzs");
            this.dgvtxtjfzs.Name = "dgvtxtjfzs";
            this.dgvtxtjfzs.ReadOnly = true;
            // 
            // dgvtxthysl
            // 
            this.dgvtxthysl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvtxthysl.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvtxthysl.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvtxthysl, "dgvtxthysl");
            this.dgvtxthysl.Name = "dgvtxthysl";
            this.dgvtxthysl.ReadOnly = true;
            // 
            // dgvtxthyye
            // 
            this.dgvtxthyye.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvtxthyye.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvtxthyye.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvtxthyye, "dgvtxthyye");
            this.dgvtxthyye.Name = "dgvtxthyye";
            this.dgvtxthyye.ReadOnly = true;
            // 
            // dgvtxtjbvalue
            // 
            this.dgvtxtjbvalue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtjbvalue.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvtxtjbvalue, "dgvtxtjbvalue");
            this.dgvtxtjbvalue.Name = "dgvtxtjbvalue";
            this.dgvtxtjbvalue.ReadOnly = true;
            // 
            // dgvLastBuyDate
            // 
            this.dgvLastBuyDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dgvLastBuyDate, "dgvLastBuyDate");
            this.dgvLastBuyDate.Name = "dgvLastBuyDate";
            this.dgvLastBuyDate.ReadOnly = true;
            // 
            // dgvtxtmemo
            // 
            this.dgvtxtmemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvtxtmemo.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvtxtmemo, "dgvtxtmemo");
            this.dgvtxtmemo.Name = "dgvtxtmemo";
            this.dgvtxtmemo.ReadOnly = true;
            // 
            // dgvctrllogin
            // 
            this.dgvctrllogin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvctrllogin.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvctrllogin, "dgvctrllogin");
            this.dgvctrllogin.Name = "dgvctrllogin";
            this.dgvctrllogin.ReadOnly = true;
            // 
            // dgvColumn11
            // 
            this.dgvColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvColumn11.FillWeight = 91.32009F;
            resources.ApplyResources(this.dgvColumn11, "dgvColumn11");
            this.dgvColumn11.Name = "dgvColumn11";
            this.dgvColumn11.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.txt_zwtxt3);
            this.tabPage2.Controls.Add(this.intGrid1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // txt_zwtxt3
            // 
            resources.ApplyResources(this.txt_zwtxt3, "txt_zwtxt3");
            this.txt_zwtxt3.BackColor = System.Drawing.Color.White;
            this.txt_zwtxt3.Name = "txt_zwtxt3";
            // 
            // intGrid1
            // 
            this.intGrid1.AllowUserToAddRows = false;
            this.intGrid1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.intGrid1, "intGrid1");
            this.intGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.intGrid1.BackgroundColor = System.Drawing.Color.White;
            this.intGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.intGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.intGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.intGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn12});
            this.intGrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.intGrid1.Name = "intGrid1";
            this.intGrid1.ReadOnly = true;
            this.intGrid1.RowHeadersVisible = false;
            this.intGrid1.RowTemplate.Height = 23;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn10, "dataGridViewTextBoxColumn10");
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn11, "dataGridViewTextBoxColumn11");
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn17, "dataGridViewTextBoxColumn17");
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn9, "dataGridViewTextBoxColumn9");
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewTextBoxColumn12, "dataGridViewTextBoxColumn12");
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.txt_zwtxt4);
            this.tabPage3.Controls.Add(this.GridQtrXF);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // txt_zwtxt4
            // 
            resources.ApplyResources(this.txt_zwtxt4, "txt_zwtxt4");
            this.txt_zwtxt4.BackColor = System.Drawing.Color.White;
            this.txt_zwtxt4.Name = "txt_zwtxt4";
            // 
            // GridQtrXF
            // 
            this.GridQtrXF.AllowUserToAddRows = false;
            this.GridQtrXF.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.GridQtrXF, "GridQtrXF");
            this.GridQtrXF.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridQtrXF.BackgroundColor = System.Drawing.Color.White;
            this.GridQtrXF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridQtrXF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridQtrXF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.GridQtrXF.Name = "GridQtrXF";
            this.GridQtrXF.ReadOnly = true;
            this.GridQtrXF.RowHeadersVisible = false;
            this.GridQtrXF.RowTemplate.Height = 23;
            // 
            // dataGridViewTextBoxColumn2
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.intBtnKH);
            this.panel2.Controls.Add(this.intBtnLX);
            this.panel2.Controls.Add(this.intBtnSK);
            this.panel2.Controls.Add(this.txtcard);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnQuick1);
            this.panel2.Controls.Add(this.btnQuick2);
            this.panel2.Controls.Add(this.btnQuick3);
            this.panel2.Controls.Add(this.btnQuick4);
            this.panel2.Controls.Add(this.btnQuick5);
            this.panel2.Controls.Add(this.lbl_rec_count);
            this.panel2.Name = "panel2";
            // 
            // intBtnKH
            // 
            resources.ApplyResources(this.intBtnKH, "intBtnKH");
            this.intBtnKH.Name = "intBtnKH";
            this.intBtnKH.TabStop = false;
            this.intBtnKH.UseVisualStyleBackColor = true;
            this.intBtnKH.Click += new System.EventHandler(this.intBtnKH_Click);
            // 
            // intBtnLX
            // 
            resources.ApplyResources(this.intBtnLX, "intBtnLX");
            this.intBtnLX.Name = "intBtnLX";
            this.intBtnLX.TabStop = false;
            this.intBtnLX.UseVisualStyleBackColor = true;
            this.intBtnLX.Click += new System.EventHandler(this.intBtnLX_Click);
            // 
            // intBtnSK
            // 
            resources.ApplyResources(this.intBtnSK, "intBtnSK");
            this.intBtnSK.Name = "intBtnSK";
            this.intBtnSK.TabStop = false;
            this.intBtnSK.UseVisualStyleBackColor = true;
            this.intBtnSK.Click += new System.EventHandler(this.intBtnSK_Click);
            // 
            // txtcard
            // 
            resources.ApplyResources(this.txtcard, "txtcard");
            this.txtcard.Name = "txtcard";
            this.txtcard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcard_KeyDown);
            this.txtcard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcard_KeyPress);
            this.txtcard.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtcard_PreviewKeyDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnQuick1
            // 
            this.btnQuick1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnQuick1, "btnQuick1");
            this.btnQuick1.ForeColor = System.Drawing.Color.Black;
            this.btnQuick1.Name = "btnQuick1";
            this.btnQuick1.TabStop = false;
            this.btnQuick1.Tag = "0";
            this.btnQuick1.UseVisualStyleBackColor = true;
            this.btnQuick1.Click += new System.EventHandler(this.ClearClick);
            // 
            // btnQuick2
            // 
            this.btnQuick2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnQuick2, "btnQuick2");
            this.btnQuick2.ForeColor = System.Drawing.Color.Black;
            this.btnQuick2.Name = "btnQuick2";
            this.btnQuick2.TabStop = false;
            this.btnQuick2.Tag = "";
            this.btnQuick2.UseVisualStyleBackColor = true;
            this.btnQuick2.Click += new System.EventHandler(this.ClearClick);
            // 
            // btnQuick3
            // 
            this.btnQuick3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnQuick3, "btnQuick3");
            this.btnQuick3.ForeColor = System.Drawing.Color.Black;
            this.btnQuick3.Name = "btnQuick3";
            this.btnQuick3.TabStop = false;
            this.btnQuick3.Tag = "";
            this.btnQuick3.UseVisualStyleBackColor = true;
            this.btnQuick3.Click += new System.EventHandler(this.ClearClick);
            // 
            // btnQuick4
            // 
            this.btnQuick4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnQuick4, "btnQuick4");
            this.btnQuick4.ForeColor = System.Drawing.Color.Black;
            this.btnQuick4.Name = "btnQuick4";
            this.btnQuick4.TabStop = false;
            this.btnQuick4.Tag = "";
            this.btnQuick4.UseVisualStyleBackColor = true;
            this.btnQuick4.Click += new System.EventHandler(this.ClearClick);
            // 
            // btnQuick5
            // 
            this.btnQuick5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnQuick5, "btnQuick5");
            this.btnQuick5.ForeColor = System.Drawing.Color.Black;
            this.btnQuick5.Name = "btnQuick5";
            this.btnQuick5.TabStop = false;
            this.btnQuick5.Tag = "";
            this.btnQuick5.UseVisualStyleBackColor = true;
            this.btnQuick5.Click += new System.EventHandler(this.ClearClick);
            // 
            // lbl_rec_count
            // 
            resources.ApplyResources(this.lbl_rec_count, "lbl_rec_count");
            this.lbl_rec_count.ForeColor = System.Drawing.Color.Red;
            this.lbl_rec_count.Name = "lbl_rec_count";
            // 
            // groupMember
            // 
            resources.ApplyResources(this.groupMember, "groupMember");
            this.groupMember.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(172)))), ((int)(((byte)(225)))));
            this.groupMember.Controls.Add(this.panel4);
            this.groupMember.Controls.Add(this.linkKHDetail);
            this.groupMember.Controls.Add(this.linklbcancelcard);
            this.groupMember.Name = "groupMember";
            this.groupMember.TabStop = false;
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.panelPhoto);
            this.panel4.Controls.Add(this.picHYPhoto);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.label26);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Name = "panel4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // panelPhoto
            // 
            resources.ApplyResources(this.panelPhoto, "panelPhoto");
            this.panelPhoto.Name = "panelPhoto";
            // 
            // picHYPhoto
            // 
            this.picHYPhoto.BackColor = System.Drawing.Color.Transparent;
            this.picHYPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picHYPhoto, "picHYPhoto");
            this.picHYPhoto.Name = "picHYPhoto";
            this.picHYPhoto.PhotoHeight = 150;
            this.picHYPhoto.PhotoPath = "";
            this.picHYPhoto.PhotoWidth = 150;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label36.Name = "label36";
            // 
            // linkKHDetail
            // 
            resources.ApplyResources(this.linkKHDetail, "linkKHDetail");
            this.linkKHDetail.Name = "linkKHDetail";
            this.linkKHDetail.TabStop = true;
            this.linkKHDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InfoClick);
            // 
            // linklbcancelcard
            // 
            resources.ApplyResources(this.linklbcancelcard, "linklbcancelcard");
            this.linklbcancelcard.Name = "linklbcancelcard";
            this.linklbcancelcard.TabStop = true;
            this.linklbcancelcard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OperateLink);
            // 
            // tabStep1
            // 
            this.tabStep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tabStep1.Controls.Add(this.intGroupBox1);
            this.tabStep1.Controls.Add(this.tableLayoutPanel);
            resources.ApplyResources(this.tabStep1, "tabStep1");
            this.tabStep1.Name = "tabStep1";
            // 
            // intGroupBox1
            // 
            resources.ApplyResources(this.intGroupBox1, "intGroupBox1");
            this.intGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.intGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.intGroupBox1.Controls.Add(this.btnNav1);
            this.intGroupBox1.Controls.Add(this.btnNav2);
            this.intGroupBox1.Controls.Add(this.btnNav3);
            this.intGroupBox1.Controls.Add(this.btnNav4);
            this.intGroupBox1.Controls.Add(this.btnNav5);
            this.intGroupBox1.Controls.Add(this.btnNav6);
            this.intGroupBox1.Name = "intGroupBox1";
            this.intGroupBox1.TabStop = false;
            // 
            // btnNav1
            // 
            this.btnNav1.BackColor = System.Drawing.Color.Transparent;
            this.btnNav1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav1, "btnNav1");
            this.btnNav1.Name = "btnNav1";
            this.btnNav1.TabStop = false;
            this.btnNav1.Tag = "3";
            this.btnNav1.UseVisualStyleBackColor = true;
            this.btnNav1.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav2
            // 
            this.btnNav2.BackColor = System.Drawing.Color.Transparent;
            this.btnNav2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav2, "btnNav2");
            this.btnNav2.Name = "btnNav2";
            this.btnNav2.TabStop = false;
            this.btnNav2.Tag = "2";
            this.btnNav2.UseVisualStyleBackColor = true;
            this.btnNav2.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav3
            // 
            this.btnNav3.BackColor = System.Drawing.Color.Transparent;
            this.btnNav3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav3, "btnNav3");
            this.btnNav3.Name = "btnNav3";
            this.btnNav3.TabStop = false;
            this.btnNav3.Tag = "1";
            this.btnNav3.UseVisualStyleBackColor = true;
            this.btnNav3.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav4
            // 
            this.btnNav4.BackColor = System.Drawing.Color.Transparent;
            this.btnNav4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav4, "btnNav4");
            this.btnNav4.Name = "btnNav4";
            this.btnNav4.TabStop = false;
            this.btnNav4.Tag = "4";
            this.btnNav4.UseVisualStyleBackColor = true;
            this.btnNav4.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav5
            // 
            this.btnNav5.BackColor = System.Drawing.Color.Transparent;
            this.btnNav5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav5, "btnNav5");
            this.btnNav5.Name = "btnNav5";
            this.btnNav5.TabStop = false;
            this.btnNav5.Tag = "5";
            this.btnNav5.UseVisualStyleBackColor = true;
            this.btnNav5.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav6
            // 
            this.btnNav6.BackColor = System.Drawing.Color.Transparent;
            this.btnNav6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav6, "btnNav6");
            this.btnNav6.Name = "btnNav6";
            this.btnNav6.TabStop = false;
            this.btnNav6.Tag = "6";
            this.btnNav6.UseVisualStyleBackColor = true;
            this.btnNav6.Click += new System.EventHandler(this.button_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel.Controls.Add(this.panelButton1, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.panelButton2, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panelButton3, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.panelButton4, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.panelButton5, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.panelButton6, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.panelButton7, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.panelButton8, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.panelButton9, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.panelButton10, 0, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // panelButton1
            // 
            resources.ApplyResources(this.panelButton1, "panelButton1");
            this.panelButton1.BackColor = System.Drawing.Color.Transparent;
            this.panelButton1.Info = "会员等级设置";
            this.panelButton1.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_会员等级设置;
            this.panelButton1.Name = "panelButton1";
            this.panelButton1.Tag = "会员等级设置";
            this.panelButton1.Title = "会员等级设置";
            this.panelButton1.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton2
            // 
            resources.ApplyResources(this.panelButton2, "panelButton2");
            this.panelButton2.BackColor = System.Drawing.Color.Transparent;
            this.panelButton2.Info = "增加会员";
            this.panelButton2.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_增加会员;
            this.panelButton2.Name = "panelButton2";
            this.panelButton2.Tag = "增加会员";
            this.panelButton2.Title = "增加会员";
            this.panelButton2.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton3
            // 
            resources.ApplyResources(this.panelButton3, "panelButton3");
            this.panelButton3.BackColor = System.Drawing.Color.Transparent;
            this.panelButton3.Info = "会员列表";
            this.panelButton3.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_会员列表;
            this.panelButton3.Name = "panelButton3";
            this.panelButton3.Tag = "会员列表";
            this.panelButton3.Title = "会员列表";
            this.panelButton3.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton4
            // 
            resources.ApplyResources(this.panelButton4, "panelButton4");
            this.panelButton4.BackColor = System.Drawing.Color.Transparent;
            this.panelButton4.Info = "储值卡充值";
            this.panelButton4.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_储值卡充值;
            this.panelButton4.Name = "panelButton4";
            this.panelButton4.Tag = "储值卡充值";
            this.panelButton4.Title = "储值卡充值";
            this.panelButton4.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton5
            // 
            resources.ApplyResources(this.panelButton5, "panelButton5");
            this.panelButton5.BackColor = System.Drawing.Color.Transparent;
            this.panelButton5.Info = "计次卡充次";
            this.panelButton5.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计次卡充次;
            this.panelButton5.Name = "panelButton5";
            this.panelButton5.Tag = "计次卡充次";
            this.panelButton5.Title = "计次卡充次";
            this.panelButton5.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton6
            // 
            resources.ApplyResources(this.panelButton6, "panelButton6");
            this.panelButton6.BackColor = System.Drawing.Color.Transparent;
            this.panelButton6.Info = "计次消费";
            this.panelButton6.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计次消费;
            this.panelButton6.Name = "panelButton6";
            this.panelButton6.Tag = "计次消费";
            this.panelButton6.Title = "计次消费";
            this.panelButton6.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton7
            // 
            resources.ApplyResources(this.panelButton7, "panelButton7");
            this.panelButton7.BackColor = System.Drawing.Color.Transparent;
            this.panelButton7.Info = "数据导入";
            this.panelButton7.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_数据导入;
            this.panelButton7.Name = "panelButton7";
            this.panelButton7.Tag = "数据导入";
            this.panelButton7.Title = "数据导入";
            this.panelButton7.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton8
            // 
            this.panelButton8.BackColor = System.Drawing.Color.Transparent;
            this.panelButton8.Info = "批量发卡";
            this.panelButton8.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_批量发卡;
            resources.ApplyResources(this.panelButton8, "panelButton8");
            this.panelButton8.Name = "panelButton8";
            this.panelButton8.Tag = "批量发卡";
            this.panelButton8.Title = "批量发卡";
            this.panelButton8.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton9
            // 
            this.panelButton9.BackColor = System.Drawing.Color.Transparent;
            this.panelButton9.Info = "综合统计";
            this.panelButton9.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_综合统计;
            resources.ApplyResources(this.panelButton9, "panelButton9");
            this.panelButton9.Name = "panelButton9";
            this.panelButton9.Tag = "综合统计";
            this.panelButton9.Title = "综合统计";
            this.panelButton9.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton10
            // 
            resources.ApplyResources(this.panelButton10, "panelButton10");
            this.panelButton10.BackColor = System.Drawing.Color.Transparent;
            this.panelButton10.Info = "计时消费";
            this.panelButton10.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计时消费;
            this.panelButton10.Name = "panelButton10";
            this.panelButton10.Tag = "计时消费";
            this.panelButton10.Title = "计时消费";
            this.panelButton10.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // tabStep2
            // 
            this.tabStep2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tabStep2.Controls.Add(this.intGroupBox2);
            this.tabStep2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tabStep2, "tabStep2");
            this.tabStep2.Name = "tabStep2";
            // 
            // intGroupBox2
            // 
            resources.ApplyResources(this.intGroupBox2, "intGroupBox2");
            this.intGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.intGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.intGroupBox2.Controls.Add(this.btnsetp2Last);
            this.intGroupBox2.Controls.Add(this.btnsetp2Next);
            this.intGroupBox2.Name = "intGroupBox2";
            this.intGroupBox2.TabStop = false;
            // 
            // btnsetp2Last
            // 
            this.btnsetp2Last.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnsetp2Last, "btnsetp2Last");
            this.btnsetp2Last.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnsetp2Last.Name = "btnsetp2Last";
            this.btnsetp2Last.TabStop = false;
            this.btnsetp2Last.Tag = "4";
            this.btnsetp2Last.UseVisualStyleBackColor = true;
            this.btnsetp2Last.Click += new System.EventHandler(this.button_Click);
            // 
            // btnsetp2Next
            // 
            this.btnsetp2Next.BackColor = System.Drawing.Color.Transparent;
            this.btnsetp2Next.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnsetp2Next, "btnsetp2Next");
            this.btnsetp2Next.Name = "btnsetp2Next";
            this.btnsetp2Next.TabStop = false;
            this.btnsetp2Next.Tag = "5";
            this.btnsetp2Next.UseVisualStyleBackColor = true;
            this.btnsetp2Next.Click += new System.EventHandler(this.button_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.Controls.Add(this.panelButton11, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panelButton12, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panelButton13, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.panelButton14, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panelButton15, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panelButton16, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panelButton17, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.panelButton18, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.panelButton19, 1, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panelButton11
            // 
            resources.ApplyResources(this.panelButton11, "panelButton11");
            this.panelButton11.BackColor = System.Drawing.Color.Transparent;
            this.panelButton11.Info = "增加产品";
            this.panelButton11.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_增加产品;
            this.panelButton11.Name = "panelButton11";
            this.panelButton11.Tag = "增加产品";
            this.panelButton11.Title = "增加产品";
            this.panelButton11.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton12
            // 
            resources.ApplyResources(this.panelButton12, "panelButton12");
            this.panelButton12.BackColor = System.Drawing.Color.Transparent;
            this.panelButton12.Info = "产品列表";
            this.panelButton12.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_产品列表;
            this.panelButton12.Name = "panelButton12";
            this.panelButton12.Tag = "产品列表";
            this.panelButton12.Title = "产品列表";
            this.panelButton12.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton13
            // 
            resources.ApplyResources(this.panelButton13, "panelButton13");
            this.panelButton13.BackColor = System.Drawing.Color.Transparent;
            this.panelButton13.Info = "消费累计积分";
            this.panelButton13.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_消费累计积分;
            this.panelButton13.Name = "panelButton13";
            this.panelButton13.Tag = "消费累计积分";
            this.panelButton13.Title = "消费累计积分";
            this.panelButton13.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton14
            // 
            resources.ApplyResources(this.panelButton14, "panelButton14");
            this.panelButton14.BackColor = System.Drawing.Color.Transparent;
            this.panelButton14.Info = "产品统计";
            this.panelButton14.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_产品统计;
            this.panelButton14.Name = "panelButton14";
            this.panelButton14.Tag = "产品统计";
            this.panelButton14.Title = "产品统计";
            this.panelButton14.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton15
            // 
            resources.ApplyResources(this.panelButton15, "panelButton15");
            this.panelButton15.BackColor = System.Drawing.Color.Transparent;
            this.panelButton15.Info = "普通消费";
            this.panelButton15.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_普通消费;
            this.panelButton15.Name = "panelButton15";
            this.panelButton15.Tag = "普通消费";
            this.panelButton15.Title = "普通消费";
            this.panelButton15.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton16
            // 
            resources.ApplyResources(this.panelButton16, "panelButton16");
            this.panelButton16.BackColor = System.Drawing.Color.Transparent;
            this.panelButton16.Info = "产品统计";
            this.panelButton16.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_产品统计;
            this.panelButton16.Name = "panelButton16";
            this.panelButton16.Tag = "产品统计";
            this.panelButton16.Title = "产品统计";
            this.panelButton16.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton17
            // 
            resources.ApplyResources(this.panelButton17, "panelButton17");
            this.panelButton17.BackColor = System.Drawing.Color.Transparent;
            this.panelButton17.Info = "产品分类设置";
            this.panelButton17.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_产品分类设置;
            this.panelButton17.Name = "panelButton17";
            this.panelButton17.Tag = "产品分类设置";
            this.panelButton17.Title = "产品分类设置";
            this.panelButton17.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton18
            // 
            resources.ApplyResources(this.panelButton18, "panelButton18");
            this.panelButton18.BackColor = System.Drawing.Color.Transparent;
            this.panelButton18.Info = "数据导入";
            this.panelButton18.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_数据导入;
            this.panelButton18.Name = "panelButton18";
            this.panelButton18.Tag = "数据导入";
            this.panelButton18.Title = "数据导入";
            this.panelButton18.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton19
            // 
            resources.ApplyResources(this.panelButton19, "panelButton19");
            this.panelButton19.BackColor = System.Drawing.Color.Transparent;
            this.panelButton19.Info = "产品分类设置";
            this.panelButton19.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_产品分类设置;
            this.panelButton19.Name = "panelButton19";
            this.panelButton19.Tag = "产品分类设置";
            this.panelButton19.Title = "产品分类设置";
            this.panelButton19.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // tabStep3
            // 
            this.tabStep3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tabStep3.Controls.Add(this.intGroupBox3);
            this.tabStep3.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.tabStep3, "tabStep3");
            this.tabStep3.Name = "tabStep3";
            // 
            // intGroupBox3
            // 
            resources.ApplyResources(this.intGroupBox3, "intGroupBox3");
            this.intGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.intGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.intGroupBox3.Controls.Add(this.btnNav7);
            this.intGroupBox3.Controls.Add(this.btnNav8);
            this.intGroupBox3.Controls.Add(this.btnNav9);
            this.intGroupBox3.Name = "intGroupBox3";
            this.intGroupBox3.TabStop = false;
            // 
            // btnNav7
            // 
            this.btnNav7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnNav7, "btnNav7");
            this.btnNav7.ForeColor = System.Drawing.Color.Black;
            this.btnNav7.Name = "btnNav7";
            this.btnNav7.TabStop = false;
            this.btnNav7.Tag = "4";
            this.btnNav7.UseVisualStyleBackColor = true;
            this.btnNav7.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav8
            // 
            this.btnNav8.BackColor = System.Drawing.Color.Transparent;
            this.btnNav8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav8, "btnNav8");
            this.btnNav8.Name = "btnNav8";
            this.btnNav8.TabStop = false;
            this.btnNav8.Tag = "3";
            this.btnNav8.UseVisualStyleBackColor = true;
            this.btnNav8.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav9
            // 
            this.btnNav9.BackColor = System.Drawing.Color.Transparent;
            this.btnNav9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav9, "btnNav9");
            this.btnNav9.Name = "btnNav9";
            this.btnNav9.TabStop = false;
            this.btnNav9.Tag = "2";
            this.btnNav9.UseVisualStyleBackColor = true;
            this.btnNav9.Click += new System.EventHandler(this.button_Click);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.Controls.Add(this.panelButton20, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panelButton21, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.panelButton22, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panelButton23, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.panelButton24, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.panelButton25, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panelButton26, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.panelButton27, 1, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // panelButton20
            // 
            resources.ApplyResources(this.panelButton20, "panelButton20");
            this.panelButton20.BackColor = System.Drawing.Color.Transparent;
            this.panelButton20.Info = "普通消费";
            this.panelButton20.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_普通消费;
            this.panelButton20.Name = "panelButton20";
            this.panelButton20.Tag = "普通消费";
            this.panelButton20.Title = "普通消费";
            this.panelButton20.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton21
            // 
            resources.ApplyResources(this.panelButton21, "panelButton21");
            this.panelButton21.BackColor = System.Drawing.Color.Transparent;
            this.panelButton21.Info = "计次消费";
            this.panelButton21.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计次消费;
            this.panelButton21.Name = "panelButton21";
            this.panelButton21.Tag = "计次消费";
            this.panelButton21.Title = "计次消费";
            this.panelButton21.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton22
            // 
            resources.ApplyResources(this.panelButton22, "panelButton22");
            this.panelButton22.BackColor = System.Drawing.Color.Transparent;
            this.panelButton22.Info = "储值卡充值";
            this.panelButton22.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_储值卡充值;
            this.panelButton22.Name = "panelButton22";
            this.panelButton22.Tag = "储值卡充值";
            this.panelButton22.Title = "储值卡充值";
            this.panelButton22.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton23
            // 
            resources.ApplyResources(this.panelButton23, "panelButton23");
            this.panelButton23.BackColor = System.Drawing.Color.Transparent;
            this.panelButton23.Info = "计时消费";
            this.panelButton23.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计时消费;
            this.panelButton23.Name = "panelButton23";
            this.panelButton23.Tag = "计时消费";
            this.panelButton23.Title = "计时消费";
            this.panelButton23.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton24
            // 
            resources.ApplyResources(this.panelButton24, "panelButton24");
            this.panelButton24.BackColor = System.Drawing.Color.Transparent;
            this.panelButton24.Info = "消费历史记录";
            this.panelButton24.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_消费历史记录;
            this.panelButton24.Name = "panelButton24";
            this.panelButton24.Tag = "消费历史记录";
            this.panelButton24.Title = "消费历史记录";
            this.panelButton24.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton25
            // 
            resources.ApplyResources(this.panelButton25, "panelButton25");
            this.panelButton25.BackColor = System.Drawing.Color.Transparent;
            this.panelButton25.Info = "刷卡计次";
            this.panelButton25.InfoImg = global::JalviZo.FormUI.Properties.Resources.刷卡计次;
            this.panelButton25.Name = "panelButton25";
            this.panelButton25.Tag = "刷卡计次";
            this.panelButton25.Title = "刷卡计次";
            this.panelButton25.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton26
            // 
            resources.ApplyResources(this.panelButton26, "panelButton26");
            this.panelButton26.BackColor = System.Drawing.Color.Transparent;
            this.panelButton26.Info = "会员退货";
            this.panelButton26.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_会员退货;
            this.panelButton26.Name = "panelButton26";
            this.panelButton26.Tag = "会员退货";
            this.panelButton26.Title = "会员退货";
            this.panelButton26.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton27
            // 
            resources.ApplyResources(this.panelButton27, "panelButton27");
            this.panelButton27.BackColor = System.Drawing.Color.Transparent;
            this.panelButton27.Info = "会员统计";
            this.panelButton27.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_会员统计;
            this.panelButton27.Name = "panelButton27";
            this.panelButton27.Tag = "会员统计";
            this.panelButton27.Title = "会员统计";
            this.panelButton27.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // tabStep4
            // 
            this.tabStep4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tabStep4.Controls.Add(this.intGroupBox4);
            this.tabStep4.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.tabStep4, "tabStep4");
            this.tabStep4.Name = "tabStep4";
            // 
            // intGroupBox4
            // 
            resources.ApplyResources(this.intGroupBox4, "intGroupBox4");
            this.intGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.intGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.intGroupBox4.Controls.Add(this.btnNav10);
            this.intGroupBox4.Controls.Add(this.btnNav11);
            this.intGroupBox4.Name = "intGroupBox4";
            this.intGroupBox4.TabStop = false;
            // 
            // btnNav10
            // 
            this.btnNav10.BackColor = System.Drawing.Color.Transparent;
            this.btnNav10.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav10, "btnNav10");
            this.btnNav10.Name = "btnNav10";
            this.btnNav10.TabStop = false;
            this.btnNav10.Tag = "3";
            this.btnNav10.UseVisualStyleBackColor = true;
            this.btnNav10.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav11
            // 
            this.btnNav11.BackColor = System.Drawing.Color.Transparent;
            this.btnNav11.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnNav11, "btnNav11");
            this.btnNav11.Name = "btnNav11";
            this.btnNav11.TabStop = false;
            this.btnNav11.Tag = "4";
            this.btnNav11.UseVisualStyleBackColor = true;
            this.btnNav11.Click += new System.EventHandler(this.button_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel5.Controls.Add(this.panelButton28, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panelButton29, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.panelButton30, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.panelButton31, 0, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // panelButton28
            // 
            resources.ApplyResources(this.panelButton28, "panelButton28");
            this.panelButton28.BackColor = System.Drawing.Color.Transparent;
            this.panelButton28.Info = "积分兑换";
            this.panelButton28.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_积分兑换;
            this.panelButton28.Name = "panelButton28";
            this.panelButton28.Tag = "积分兑换";
            this.panelButton28.Title = "积分兑换";
            this.panelButton28.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton29
            // 
            resources.ApplyResources(this.panelButton29, "panelButton29");
            this.panelButton29.BackColor = System.Drawing.Color.Transparent;
            this.panelButton29.Info = "礼品设置";
            this.panelButton29.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_礼品设置;
            this.panelButton29.Name = "panelButton29";
            this.panelButton29.Tag = "礼品设置";
            this.panelButton29.Title = "礼品设置";
            this.panelButton29.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton30
            // 
            resources.ApplyResources(this.panelButton30, "panelButton30");
            this.panelButton30.BackColor = System.Drawing.Color.Transparent;
            this.panelButton30.Info = "储值卡充值";
            this.panelButton30.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_储值卡充值;
            this.panelButton30.Name = "panelButton30";
            this.panelButton30.Tag = "储值卡充值";
            this.panelButton30.Title = "储值卡充值";
            this.panelButton30.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton31
            // 
            resources.ApplyResources(this.panelButton31, "panelButton31");
            this.panelButton31.BackColor = System.Drawing.Color.Transparent;
            this.panelButton31.Info = "兑换历史记录";
            this.panelButton31.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_兑换历史记录;
            this.panelButton31.Name = "panelButton31";
            this.panelButton31.Tag = "兑换历史记录";
            this.panelButton31.Title = "兑换历史记录";
            this.panelButton31.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // tabStep5
            // 
            this.tabStep5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tabStep5.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.tabStep5, "tabStep5");
            this.tabStep5.Name = "tabStep5";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel6.Controls.Add(this.panelButton32, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panelButton33, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panelButton34, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.panelButton35, 1, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // panelButton32
            // 
            resources.ApplyResources(this.panelButton32, "panelButton32");
            this.panelButton32.BackColor = System.Drawing.Color.Transparent;
            this.panelButton32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelButton32.Info = "短信群发";
            this.panelButton32.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_短信群发;
            this.panelButton32.Name = "panelButton32";
            this.panelButton32.Tag = "短信群发";
            this.panelButton32.Title = "短信群发";
            this.panelButton32.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton33
            // 
            resources.ApplyResources(this.panelButton33, "panelButton33");
            this.panelButton33.BackColor = System.Drawing.Color.Transparent;
            this.panelButton33.Info = "phone";
            this.panelButton33.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_phone;
            this.panelButton33.Name = "panelButton33";
            this.panelButton33.Tag = "phone";
            this.panelButton33.Title = "phone";
            this.panelButton33.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton34
            // 
            resources.ApplyResources(this.panelButton34, "panelButton34");
            this.panelButton34.BackColor = System.Drawing.Color.Transparent;
            this.panelButton34.Info = "phone";
            this.panelButton34.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_phone;
            this.panelButton34.Name = "panelButton34";
            this.panelButton34.Tag = "phone";
            this.panelButton34.Title = "phone";
            this.panelButton34.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton35
            // 
            resources.ApplyResources(this.panelButton35, "panelButton35");
            this.panelButton35.BackColor = System.Drawing.Color.Transparent;
            this.panelButton35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelButton35.Info = "邮件发送";
            this.panelButton35.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_邮件发送;
            this.panelButton35.Name = "panelButton35";
            this.panelButton35.Tag = "邮件发送";
            this.panelButton35.Title = "邮件发送";
            this.panelButton35.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // tabStep6
            // 
            this.tabStep6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.tabStep6.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.tabStep6, "tabStep6");
            this.tabStep6.Name = "tabStep6";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel7.Controls.Add(this.panelButton36, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.panelButton37, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.panelButton38, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.panelButton39, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.panelButton40, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.panelButton41, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.panelButton42, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.panelButton43, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.panelButton44, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.panelButton45, 1, 4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // panelButton36
            // 
            resources.ApplyResources(this.panelButton36, "panelButton36");
            this.panelButton36.BackColor = System.Drawing.Color.Transparent;
            this.panelButton36.Info = "计次卡充次";
            this.panelButton36.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计次卡充次;
            this.panelButton36.Name = "panelButton36";
            this.panelButton36.Tag = "计次卡充次";
            this.panelButton36.Title = "计次卡充次";
            this.panelButton36.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton37
            // 
            resources.ApplyResources(this.panelButton37, "panelButton37");
            this.panelButton37.BackColor = System.Drawing.Color.Transparent;
            this.panelButton37.Info = "综合统计";
            this.panelButton37.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_综合统计;
            this.panelButton37.Name = "panelButton37";
            this.panelButton37.Tag = "综合统计";
            this.panelButton37.Title = "综合统计";
            this.panelButton37.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton38
            // 
            resources.ApplyResources(this.panelButton38, "panelButton38");
            this.panelButton38.BackColor = System.Drawing.Color.Transparent;
            this.panelButton38.Info = "优惠活动设置";
            this.panelButton38.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_优惠活动设置;
            this.panelButton38.Name = "panelButton38";
            this.panelButton38.Tag = "优惠活动设置";
            this.panelButton38.Title = "优惠活动设置";
            this.panelButton38.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton39
            // 
            resources.ApplyResources(this.panelButton39, "panelButton39");
            this.panelButton39.BackColor = System.Drawing.Color.Transparent;
            this.panelButton39.Info = "员工销售提成统计";
            this.panelButton39.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_员工销售提成统计;
            this.panelButton39.Name = "panelButton39";
            this.panelButton39.Tag = "员工销售提成统计";
            this.panelButton39.Title = "员工销售提成统计";
            this.panelButton39.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton40
            // 
            resources.ApplyResources(this.panelButton40, "panelButton40");
            this.panelButton40.BackColor = System.Drawing.Color.Transparent;
            this.panelButton40.Info = "消费数据统计";
            this.panelButton40.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_消费数据统计;
            this.panelButton40.Name = "panelButton40";
            this.panelButton40.Tag = "消费数据统计";
            this.panelButton40.Title = "消费数据统计";
            this.panelButton40.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton41
            // 
            resources.ApplyResources(this.panelButton41, "panelButton41");
            this.panelButton41.BackColor = System.Drawing.Color.Transparent;
            this.panelButton41.Info = "充值充次统计";
            this.panelButton41.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_充值_充次统计;
            this.panelButton41.Name = "panelButton41";
            this.panelButton41.Tag = "充值充次统计";
            this.panelButton41.Title = "充值充次统计";
            this.panelButton41.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton42
            // 
            resources.ApplyResources(this.panelButton42, "panelButton42");
            this.panelButton42.BackColor = System.Drawing.Color.Transparent;
            this.panelButton42.Info = "积分兑换统计";
            this.panelButton42.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_积分兑换统计;
            this.panelButton42.Name = "panelButton42";
            this.panelButton42.Tag = "积分兑换统计";
            this.panelButton42.Title = "积分兑换统计";
            this.panelButton42.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton43
            // 
            resources.ApplyResources(this.panelButton43, "panelButton43");
            this.panelButton43.BackColor = System.Drawing.Color.Transparent;
            this.panelButton43.Info = "消费历史记录";
            this.panelButton43.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_消费历史记录;
            this.panelButton43.Name = "panelButton43";
            this.panelButton43.Tag = "消费历史记录";
            this.panelButton43.Title = "消费历史记录";
            this.panelButton43.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton44
            // 
            resources.ApplyResources(this.panelButton44, "panelButton44");
            this.panelButton44.BackColor = System.Drawing.Color.Transparent;
            this.panelButton44.Info = "增加会员";
            this.panelButton44.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_增加会员;
            this.panelButton44.Name = "panelButton44";
            this.panelButton44.Tag = "增加会员";
            this.panelButton44.Title = "增加会员";
            this.panelButton44.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton45
            // 
            resources.ApplyResources(this.panelButton45, "panelButton45");
            this.panelButton45.BackColor = System.Drawing.Color.Transparent;
            this.panelButton45.Info = "综合统计";
            this.panelButton45.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_综合统计;
            this.panelButton45.Name = "panelButton45";
            this.panelButton45.Tag = "综合统计";
            this.panelButton45.Title = "综合统计";
            this.panelButton45.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // tabOtherSetting
            // 
            this.tabOtherSetting.BackColor = System.Drawing.Color.White;
            this.tabOtherSetting.Controls.Add(this.intGroupBox7);
            this.tabOtherSetting.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.tabOtherSetting, "tabOtherSetting");
            this.tabOtherSetting.Name = "tabOtherSetting";
            // 
            // intGroupBox7
            // 
            resources.ApplyResources(this.intGroupBox7, "intGroupBox7");
            this.intGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.intGroupBox7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.intGroupBox7.Controls.Add(this.btnNav12);
            this.intGroupBox7.Controls.Add(this.btnNav13);
            this.intGroupBox7.Controls.Add(this.btnNav14);
            this.intGroupBox7.Name = "intGroupBox7";
            this.intGroupBox7.TabStop = false;
            // 
            // btnNav12
            // 
            this.btnNav12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnNav12, "btnNav12");
            this.btnNav12.ForeColor = System.Drawing.Color.Black;
            this.btnNav12.Name = "btnNav12";
            this.btnNav12.TabStop = false;
            this.btnNav12.Tag = "3";
            this.btnNav12.UseVisualStyleBackColor = true;
            this.btnNav12.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav13
            // 
            this.btnNav13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnNav13, "btnNav13");
            this.btnNav13.ForeColor = System.Drawing.Color.Black;
            this.btnNav13.Name = "btnNav13";
            this.btnNav13.TabStop = false;
            this.btnNav13.Tag = "4";
            this.btnNav13.UseVisualStyleBackColor = true;
            this.btnNav13.Click += new System.EventHandler(this.button_Click);
            // 
            // btnNav14
            // 
            this.btnNav14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnNav14, "btnNav14");
            this.btnNav14.ForeColor = System.Drawing.Color.Black;
            this.btnNav14.Name = "btnNav14";
            this.btnNav14.TabStop = false;
            this.btnNav14.Tag = "5";
            this.btnNav14.UseVisualStyleBackColor = true;
            this.btnNav14.Click += new System.EventHandler(this.button_Click);
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel8.Controls.Add(this.panelButton46, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panelButton47, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.panelButton48, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.panelButton49, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.panelButton50, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.panelButton51, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.panelButton52, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.panelButton53, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.panelButton54, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.panelButton55, 1, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // panelButton46
            // 
            resources.ApplyResources(this.panelButton46, "panelButton46");
            this.panelButton46.BackColor = System.Drawing.Color.Transparent;
            this.panelButton46.Info = "计时消费";
            this.panelButton46.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计时消费;
            this.panelButton46.Name = "panelButton46";
            this.panelButton46.Tag = "计时消费";
            this.panelButton46.Title = "计时消费";
            this.panelButton46.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton47
            // 
            resources.ApplyResources(this.panelButton47, "panelButton47");
            this.panelButton47.BackColor = System.Drawing.Color.Transparent;
            this.panelButton47.Info = "自定义属性设置";
            this.panelButton47.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_自定义属性设置;
            this.panelButton47.Name = "panelButton47";
            this.panelButton47.Tag = "自定义属性设置";
            this.panelButton47.Title = "自定义属性设置";
            this.panelButton47.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton48
            // 
            resources.ApplyResources(this.panelButton48, "panelButton48");
            this.panelButton48.BackColor = System.Drawing.Color.Transparent;
            this.panelButton48.Info = "优惠活动设置";
            this.panelButton48.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_优惠活动设置;
            this.panelButton48.Name = "panelButton48";
            this.panelButton48.Tag = "优惠活动设置";
            this.panelButton48.Title = "优惠活动设置";
            this.panelButton48.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton49
            // 
            resources.ApplyResources(this.panelButton49, "panelButton49");
            this.panelButton49.BackColor = System.Drawing.Color.Transparent;
            this.panelButton49.Info = "系统提醒设置";
            this.panelButton49.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_系统提醒设置;
            this.panelButton49.Name = "panelButton49";
            this.panelButton49.Tag = "系统提醒设置";
            this.panelButton49.Title = "系统提醒设置";
            this.panelButton49.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton50
            // 
            resources.ApplyResources(this.panelButton50, "panelButton50");
            this.panelButton50.BackColor = System.Drawing.Color.Transparent;
            this.panelButton50.Info = "增加会员";
            this.panelButton50.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_增加会员;
            this.panelButton50.Name = "panelButton50";
            this.panelButton50.Tag = "增加会员";
            this.panelButton50.Title = "增加会员";
            this.panelButton50.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton51
            // 
            resources.ApplyResources(this.panelButton51, "panelButton51");
            this.panelButton51.BackColor = System.Drawing.Color.Transparent;
            this.panelButton51.Info = "会员等级设置";
            this.panelButton51.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_会员等级设置;
            this.panelButton51.Name = "panelButton51";
            this.panelButton51.Tag = "会员等级设置";
            this.panelButton51.Title = "会员等级设置";
            this.panelButton51.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton52
            // 
            resources.ApplyResources(this.panelButton52, "panelButton52");
            this.panelButton52.BackColor = System.Drawing.Color.Transparent;
            this.panelButton52.Info = "系统全局设置";
            this.panelButton52.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_系统全局设置;
            this.panelButton52.Name = "panelButton52";
            this.panelButton52.Tag = "系统全局设置";
            this.panelButton52.Title = "系统全局设置";
            this.panelButton52.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton53
            // 
            resources.ApplyResources(this.panelButton53, "panelButton53");
            this.panelButton53.BackColor = System.Drawing.Color.Transparent;
            this.panelButton53.Info = "备份和恢复";
            this.panelButton53.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_备份和恢复;
            this.panelButton53.Name = "panelButton53";
            this.panelButton53.Tag = "备份和恢复";
            this.panelButton53.Title = "备份和恢复";
            this.panelButton53.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton54
            // 
            resources.ApplyResources(this.panelButton54, "panelButton54");
            this.panelButton54.BackColor = System.Drawing.Color.Transparent;
            this.panelButton54.Info = "会员退货";
            this.panelButton54.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_会员退货;
            this.panelButton54.Name = "panelButton54";
            this.panelButton54.Tag = "会员退货";
            this.panelButton54.Title = "会员退货";
            this.panelButton54.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // panelButton55
            // 
            resources.ApplyResources(this.panelButton55, "panelButton55");
            this.panelButton55.BackColor = System.Drawing.Color.Transparent;
            this.panelButton55.Info = "礼品设置";
            this.panelButton55.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_礼品设置;
            this.panelButton55.Name = "panelButton55";
            this.panelButton55.Tag = "礼品设置";
            this.panelButton55.Title = "礼品设置";
            this.panelButton55.PanelButtonClick += new JalviZo.FormUI.Controls.EventPanelHandler(this.panelbuttonClick);
            // 
            // butSetting
            // 
            this.butSetting.BackColor = System.Drawing.Color.Transparent;
            this.butSetting.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.butSetting, "butSetting");
            this.butSetting.ForeColor = System.Drawing.Color.White;
            this.butSetting.Name = "butSetting";
            this.butSetting.TabStop = false;
            this.butSetting.UseVisualStyleBackColor = true;
            this.butSetting.Click += new System.EventHandler(this.btninfo_Click);
            // 
            // intButton4
            // 
            this.intButton4.BackColor = System.Drawing.Color.Transparent;
            this.intButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.intButton4, "intButton4");
            this.intButton4.Name = "intButton4";
            this.intButton4.TabStop = false;
            this.intButton4.UseVisualStyleBackColor = true;
            // 
            // intButton5
            // 
            this.intButton5.BackColor = System.Drawing.Color.Transparent;
            this.intButton5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.intButton5, "intButton5");
            this.intButton5.Name = "intButton5";
            this.intButton5.TabStop = false;
            this.intButton5.UseVisualStyleBackColor = true;
            // 
            // intButton6
            // 
            this.intButton6.BackColor = System.Drawing.Color.Transparent;
            this.intButton6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.intButton6, "intButton6");
            this.intButton6.Name = "intButton6";
            this.intButton6.TabStop = false;
            this.intButton6.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsShortcutKey,
            this.toolsKeySetting});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolsShortcutKey
            // 
            this.toolsShortcutKey.Name = "toolsShortcutKey";
            resources.ApplyResources(this.toolsShortcutKey, "toolsShortcutKey");
            this.toolsShortcutKey.Click += new System.EventHandler(this.toolsShortcutKey_Click);
            // 
            // toolsKeySetting
            // 
            this.toolsKeySetting.Name = "toolsKeySetting";
            resources.ApplyResources(this.toolsKeySetting, "toolsKeySetting");
            this.toolsKeySetting.Click += new System.EventHandler(this.toolsShortcutKey_Click);
            // 
            // picNavigation
            // 
            this.picNavigation.BackColor = System.Drawing.Color.Transparent;
            this.picNavigation.BackgroundImage = global::JalviZo.FormUI.Properties.Resources.系统导航;
            resources.ApplyResources(this.picNavigation, "picNavigation");
            this.picNavigation.Name = "picNavigation";
            this.picNavigation.TabStop = false;
            // 
            // toolStripNav
            // 
            resources.ApplyResources(this.toolStripNav, "toolStripNav");
            this.toolStripNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.toolStripNav.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripNav.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripNav.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton10,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton11});
            this.toolStripNav.Name = "toolStripNav";
            this.toolStripNav.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButton10
            // 
            resources.ApplyResources(this.toolStripButton10, "toolStripButton10");
            this.toolStripButton10.Image = global::JalviZo.FormUI.Properties.Resources.会员刷卡;
            this.toolStripButton10.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton10.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton2
            // 
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Image = global::JalviZo.FormUI.Properties.Resources._55;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton3
            // 
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Image = global::JalviZo.FormUI.Properties.Resources._22;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton3.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton5
            // 
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Image = global::JalviZo.FormUI.Properties.Resources.积分兑换;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton5.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton6
            // 
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Image = global::JalviZo.FormUI.Properties.Resources.充值;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton6.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton7
            // 
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Image = global::JalviZo.FormUI.Properties.Resources.充次;
            this.toolStripButton7.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton7.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton8
            // 
            resources.ApplyResources(this.toolStripButton8, "toolStripButton8");
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton8.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton9
            // 
            resources.ApplyResources(this.toolStripButton9, "toolStripButton9");
            this.toolStripButton9.Image = global::JalviZo.FormUI.Properties.Resources.今日提醒_s;
            this.toolStripButton9.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton9.Click += new System.EventHandler(this.ToolClick);
            // 
            // toolStripButton11
            // 
            resources.ApplyResources(this.toolStripButton11, "toolStripButton11");
            this.toolStripButton11.Image = global::JalviZo.FormUI.Properties.Resources.换班登录;
            this.toolStripButton11.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton11.Click += new System.EventHandler(this.ToolClick);
            // 
            // labSysTime
            // 
            resources.ApplyResources(this.labSysTime, "labSysTime");
            this.labSysTime.BackColor = System.Drawing.Color.Transparent;
            this.labSysTime.ForeColor = System.Drawing.Color.White;
            this.labSysTime.Name = "labSysTime";
            // 
            // linkAboutSysName
            // 
            this.linkAboutSysName.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            resources.ApplyResources(this.linkAboutSysName, "linkAboutSysName");
            this.linkAboutSysName.BackColor = System.Drawing.Color.Transparent;
            this.linkAboutSysName.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkAboutSysName.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.linkAboutSysName.Name = "linkAboutSysName";
            this.linkAboutSysName.TabStop = true;
            this.linkAboutSysName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAbout_LinkClicked);
            // 
            // linkAbout
            // 
            this.linkAbout.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            resources.ApplyResources(this.linkAbout, "linkAbout");
            this.linkAbout.BackColor = System.Drawing.Color.Transparent;
            this.linkAbout.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkAbout.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.linkAbout.Name = "linkAbout";
            this.linkAbout.TabStop = true;
            this.linkAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAbout_LinkClicked);
            // 
            // linkHelp
            // 
            this.linkHelp.ActiveLinkColor = System.Drawing.Color.White;
            resources.ApplyResources(this.linkHelp, "linkHelp");
            this.linkHelp.BackColor = System.Drawing.Color.Transparent;
            this.linkHelp.ForeColor = System.Drawing.Color.White;
            this.linkHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkHelp.LinkColor = System.Drawing.Color.Transparent;
            this.linkHelp.Name = "linkHelp";
            this.linkHelp.TabStop = true;
            this.linkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHelp_LinkClicked);
            // 
            // timerUpdateSysTime
            // 
            this.timerUpdateSysTime.Tick += new System.EventHandler(this.timerUpdateSysTime_Tick);
            // 
            // picLR
            // 
            resources.ApplyResources(this.picLR, "picLR");
            this.picLR.BackColor = System.Drawing.Color.Transparent;
            this.picLR.Image = global::JalviZo.FormUI.Properties.Resources.LR;
            this.picLR.Name = "picLR";
            this.picLR.TabStop = false;
            // 
            // picAD
            // 
            resources.ApplyResources(this.picAD, "picAD");
            this.picAD.BackColor = System.Drawing.Color.Transparent;
            this.picAD.Name = "picAD";
            this.picAD.TabStop = false;
            this.picAD.Click += new System.EventHandler(this.panelBackground_Click);
            // 
            // linkNotice
            // 
            resources.ApplyResources(this.linkNotice, "linkNotice");
            this.linkNotice.BackColor = System.Drawing.Color.Transparent;
            this.linkNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.linkNotice.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkNotice.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.linkNotice.Name = "linkNotice";
            this.linkNotice.TabStop = true;
            this.linkNotice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNotice_LinkClicked);
            // 
            // panelBackground
            // 
            resources.ApplyResources(this.panelBackground, "panelBackground");
            this.panelBackground.BackColor = System.Drawing.Color.Transparent;
            this.panelBackground.Controls.Add(this.linkNotice);
            this.panelBackground.Name = "panelBackground";
            this.panelBackground.Click += new System.EventHandler(this.panelBackground_Click);
            // 
            // tmTimeout
            // 
            this.tmTimeout.Tick += new System.EventHandler(this.tmTimeout_Tick);
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // btnReg
            // 
            this.btnReg.BackColor = System.Drawing.Color.Transparent;
            this.btnReg.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.btnReg, "btnReg");
            this.btnReg.ForeColor = System.Drawing.Color.White;
            this.btnReg.Name = "btnReg";
            this.btnReg.TabStop = false;
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.Controls.Add(this.intpanelMemberTxDot, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // intpanelMemberTxDot
            // 
            resources.ApplyResources(this.intpanelMemberTxDot, "intpanelMemberTxDot");
            this.intpanelMemberTxDot.BackColor = System.Drawing.Color.Transparent;
            this.intpanelMemberTxDot.Info = "普通消费";
            this.intpanelMemberTxDot.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_普通消费;
            this.intpanelMemberTxDot.Name = "intpanelMemberTxDot";
            this.intpanelMemberTxDot.Title = "普通消费";
            // 
            // intpanelMemberTx
            // 
            resources.ApplyResources(this.intpanelMemberTx, "intpanelMemberTx");
            this.intpanelMemberTx.BackColor = System.Drawing.Color.Transparent;
            this.intpanelMemberTx.Info = "计次消费";
            this.intpanelMemberTx.InfoImg = global::JalviZo.FormUI.Properties.Resources.ico_计次消费;
            this.intpanelMemberTx.Name = "intpanelMemberTx";
            this.intpanelMemberTx.Title = "计次消费";
            // 
            // webService1
            // 
            this.webService1.Credentials = null;
            this.webService1.Url = "http://sms.example/WebService.asmx";
            this.webService1.UseDefaultCredentials = false;
            // 
            // intbtnMBTHXP
            // 
            this.intbtnMBTHXP.BackColor = System.Drawing.Color.Transparent;
            this.intbtnMBTHXP.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(131)))), ((int)(((byte)(204)))));
            resources.ApplyResources(this.intbtnMBTHXP, "intbtnMBTHXP");
            this.intbtnMBTHXP.ForeColor = System.Drawing.Color.White;
            this.intbtnMBTHXP.Name = "intbtnMBTHXP";
            this.intbtnMBTHXP.TabStop = false;
            this.intbtnMBTHXP.UseVisualStyleBackColor = true;
            this.intbtnMBTHXP.Click += new System.EventHandler(this.ReadXPBtn2_Click);
            // 
            // timerReadXP
            // 
            this.timerReadXP.Interval = 900000;
            this.timerReadXP.Tick += new System.EventHandler(this.timerReadXP_Tick);
            // 
            // labelTen
            // 
            resources.ApplyResources(this.labelTen, "labelTen");
            this.labelTen.BackColor = System.Drawing.Color.Transparent;
            this.labelTen.ForeColor = System.Drawing.Color.Red;
            this.labelTen.Name = "labelTen";
            // 
            // tmSendMessage
            // 
            this.tmSendMessage.Interval = 1200000;
            this.tmSendMessage.Tick += new System.EventHandler(this.tmSendMessage_Tick);
            // 
            // timercardread
            // 
            this.timercardread.Interval = 30000;
            this.timercardread.Tick += new System.EventHandler(this.timercardread_Tick);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BacklightImg = global::JalviZo.FormUI.Properties.Resources.MainFromBG;
            this.BacklightLTRB = new System.Drawing.Rectangle(20, 94, 20, 40);
            this.Controls.Add(this.labelTen);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.toolStripTop);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.picAD);
            this.Controls.Add(this.panelBackground);
            this.Controls.Add(this.picLR);
            this.Controls.Add(this.linkHelp);
            this.Controls.Add(this.linkAbout);
            this.Controls.Add(this.linkAboutSysName);
            this.Controls.Add(this.labSysTime);
            this.Controls.Add(this.toolStripNav);
            this.Controls.Add(this.picNavigation);
            this.Controls.Add(this.panelAll);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.intbtnMBTHXP);
            this.Controls.Add(this.btnIndex);
            this.Controls.Add(this.btnuppwd);
            this.Controls.Add(this.butSetting);
            this.Controls.Add(this.btnlose);
            this.Name = "FormMain";
            this.ShowTitle = false;
            this.Activated += new System.EventHandler(this.FormMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Controls.SetChildIndex(this.btnlose, 0);
            this.Controls.SetChildIndex(this.butSetting, 0);
            this.Controls.SetChildIndex(this.btnuppwd, 0);
            this.Controls.SetChildIndex(this.btnIndex, 0);
            this.Controls.SetChildIndex(this.intbtnMBTHXP, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelAll, 0);
            this.Controls.SetChildIndex(this.picNavigation, 0);
            this.Controls.SetChildIndex(this.toolStripNav, 0);
            this.Controls.SetChildIndex(this.labSysTime, 0);
            this.Controls.SetChildIndex(this.linkAboutSysName, 0);
            this.Controls.SetChildIndex(this.linkAbout, 0);
            this.Controls.SetChildIndex(this.linkHelp, 0);
            this.Controls.SetChildIndex(this.picLR, 0);
            this.Controls.SetChildIndex(this.panelBackground, 0);
            this.Controls.SetChildIndex(this.picAD, 0);
            this.Controls.SetChildIndex(this.btnReg, 0);
            this.Controls.SetChildIndex(this.toolStripTop, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.labelTen, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.contextBanner.ResumeLayout(false);
            this.panelAll.ResumeLayout(false);
            this.panelAll.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabHome.ResumeLayout(false);
            this.tabControlInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridInfo)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intGrid1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridQtrXF)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupMember.ResumeLayout(false);
            this.groupMember.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabStep1.ResumeLayout(false);
            this.tabStep1.PerformLayout();
            this.intGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tabStep2.ResumeLayout(false);
            this.intGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tabStep3.ResumeLayout(false);
            this.intGroupBox3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tabStep4.ResumeLayout(false);
            this.intGroupBox4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tabStep5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tabStep6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tabOtherSetting.ResumeLayout(false);
            this.intGroupBox7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNavigation)).EndInit();
            this.toolStripNav.ResumeLayout(false);
            this.toolStripNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAD)).EndInit();
            this.panelBackground.ResumeLayout(false);
            this.panelBackground.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private JalviZo.Skin.Control.INToolStrip toolStripTop;
        private System.Windows.Forms.ToolStripButton toolTt;
        private System.Windows.Forms.ToolStripButton toolHtmlHelp;
        private System.Windows.Forms.ToolStripButton toolbased;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private JalviZo.Skin.Control.INTButton btnIndex;
        private JalviZo.Skin.Control.INTButton btnuppwd;
        private JalviZo.Skin.Control.INTButton btnlose;
        private JalviZo.Skin.Control.INTButton btnExit;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private JalviZo.Skin.Control.INTButton intButton1;
        private JalviZo.Skin.Control.INTButton intButton2;
        private JalviZo.Skin.Control.INTButton intButton3;
        private JalviZo.Skin.Control.INTContextMenuStrip contextBanner;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolHY;
        private System.Windows.Forms.ToolStripButton toolCP;
        private System.Windows.Forms.ToolStripButton toolJF;
        private System.Windows.Forms.ToolStripButton toolCZ;
        private System.Windows.Forms.ToolStripButton toolPZ;
        private JalviZo.Skin.Control.INTPanel2 panelAll;
        private System.Windows.Forms.Label labUserInfo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabHome;
        private JalviZo.Controls.INTTabControl tabControlInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView GridInfo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkhyid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxthyname2;
        private System.Windows.Forms.DataGridViewTextBoxColumn chkshfs2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtshje2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvwritetime2;
        private System.Windows.Forms.Label txt_zwtxt2;
        private System.Windows.Forms.DataGridView GridInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvchkid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxthyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtgrjb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtjfzs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxthysl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxthyye;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtjbvalue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLastBuyDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtxtmemo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvctrllogin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColumn11;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label txt_zwtxt3;
        private System.Windows.Forms.DataGridView intGrid1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label txt_zwtxt4;
        private System.Windows.Forms.DataGridView GridQtrXF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Panel panel2;
        private JalviZo.Skin.Control.INTButton intBtnKH;
        private JalviZo.Skin.Control.INTButton intBtnLX;
        private JalviZo.Skin.Control.INTButton intBtnSK;
        private System.Windows.Forms.TextBox txtcard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private JalviZo.Skin.Control.INTButton btnQuick1;
        private JalviZo.Skin.Control.INTButton btnQuick2;
        private JalviZo.Skin.Control.INTButton btnQuick3;
        private JalviZo.Skin.Control.INTButton btnQuick4;
        private JalviZo.Skin.Control.INTButton btnQuick5;
        private System.Windows.Forms.Label lbl_rec_count;
        private JalviZo.Controls.INTGroupBox groupMember;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panelPhoto;
        private JalviZo.FormUI.Controls.MemberPhoto picHYPhoto;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.LinkLabel linkKHDetail;
        private System.Windows.Forms.LinkLabel linklbcancelcard;
        private System.Windows.Forms.TabPage tabStep1;
        private JalviZo.Controls.INTGroupBox intGroupBox1;
        private JalviZo.Skin.Control.INTButton btnNav1;
        private JalviZo.Skin.Control.INTButton btnNav2;
        private JalviZo.Skin.Control.INTButton btnNav3;
        private JalviZo.Skin.Control.INTButton btnNav4;
        private JalviZo.Skin.Control.INTButton btnNav5;
        private JalviZo.Skin.Control.INTButton btnNav6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private JalviZo.FormUI.Controls.PanelButton panelButton1;
        private JalviZo.FormUI.Controls.PanelButton panelButton2;
        private JalviZo.FormUI.Controls.PanelButton panelButton3;
        private JalviZo.FormUI.Controls.PanelButton panelButton4;
        private JalviZo.FormUI.Controls.PanelButton panelButton5;
        private JalviZo.FormUI.Controls.PanelButton panelButton6;
        private JalviZo.FormUI.Controls.PanelButton panelButton7;
        private JalviZo.FormUI.Controls.PanelButton panelButton8;
        private JalviZo.FormUI.Controls.PanelButton panelButton9;
        private JalviZo.FormUI.Controls.PanelButton panelButton10;
        private System.Windows.Forms.TabPage tabStep2;
        private JalviZo.Controls.INTGroupBox intGroupBox2;
        private JalviZo.Skin.Control.INTButton btnsetp2Last;
        private JalviZo.Skin.Control.INTButton btnsetp2Next;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private JalviZo.FormUI.Controls.PanelButton panelButton11;
        private JalviZo.FormUI.Controls.PanelButton panelButton12;
        private JalviZo.FormUI.Controls.PanelButton panelButton13;
        private JalviZo.FormUI.Controls.PanelButton panelButton14;
        private JalviZo.FormUI.Controls.PanelButton panelButton15;
        private JalviZo.FormUI.Controls.PanelButton panelButton16;
        private JalviZo.FormUI.Controls.PanelButton panelButton17;
        private JalviZo.FormUI.Controls.PanelButton panelButton18;
        private JalviZo.FormUI.Controls.PanelButton panelButton19;
        private System.Windows.Forms.TabPage tabStep3;
        private JalviZo.Controls.INTGroupBox intGroupBox3;
        private JalviZo.Skin.Control.INTButton btnNav7;
        private JalviZo.Skin.Control.INTButton btnNav8;
        private JalviZo.Skin.Control.INTButton btnNav9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private JalviZo.FormUI.Controls.PanelButton panelButton20;
        private JalviZo.FormUI.Controls.PanelButton panelButton21;
        private JalviZo.FormUI.Controls.PanelButton panelButton22;
        private JalviZo.FormUI.Controls.PanelButton panelButton23;
        private JalviZo.FormUI.Controls.PanelButton panelButton24;
        private JalviZo.FormUI.Controls.PanelButton panelButton25;
        private JalviZo.FormUI.Controls.PanelButton panelButton26;
        private JalviZo.FormUI.Controls.PanelButton panelButton27;
        private System.Windows.Forms.TabPage tabStep4;
        private JalviZo.Controls.INTGroupBox intGroupBox4;
        private JalviZo.Skin.Control.INTButton btnNav10;
        private JalviZo.Skin.Control.INTButton btnNav11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private JalviZo.FormUI.Controls.PanelButton panelButton28;
        private JalviZo.FormUI.Controls.PanelButton panelButton29;
        private JalviZo.FormUI.Controls.PanelButton panelButton30;
        private JalviZo.FormUI.Controls.PanelButton panelButton31;
        private System.Windows.Forms.TabPage tabStep5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private JalviZo.FormUI.Controls.PanelButton panelButton32;
        private JalviZo.FormUI.Controls.PanelButton panelButton33;
        private JalviZo.FormUI.Controls.PanelButton panelButton34;
        private JalviZo.FormUI.Controls.PanelButton panelButton35;
        private System.Windows.Forms.TabPage tabStep6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private JalviZo.FormUI.Controls.PanelButton panelButton36;
        private JalviZo.FormUI.Controls.PanelButton panelButton37;
        private JalviZo.FormUI.Controls.PanelButton panelButton38;
        private JalviZo.FormUI.Controls.PanelButton panelButton39;
        private JalviZo.FormUI.Controls.PanelButton panelButton40;
        private JalviZo.FormUI.Controls.PanelButton panelButton41;
        private JalviZo.FormUI.Controls.PanelButton panelButton42;
        private JalviZo.FormUI.Controls.PanelButton panelButton43;
        private JalviZo.FormUI.Controls.PanelButton panelButton44;
        private JalviZo.FormUI.Controls.PanelButton panelButton45;
        private System.Windows.Forms.TabPage tabOtherSetting;
        private JalviZo.Controls.INTGroupBox intGroupBox7;
        private JalviZo.Skin.Control.INTButton btnNav12;
        private JalviZo.Skin.Control.INTButton btnNav13;
        private JalviZo.Skin.Control.INTButton btnNav14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private JalviZo.FormUI.Controls.PanelButton panelButton46;
        private JalviZo.FormUI.Controls.PanelButton panelButton47;
        private JalviZo.FormUI.Controls.PanelButton panelButton48;
        private JalviZo.FormUI.Controls.PanelButton panelButton49;
        private JalviZo.FormUI.Controls.PanelButton panelButton50;
        private JalviZo.FormUI.Controls.PanelButton panelButton51;
        private JalviZo.FormUI.Controls.PanelButton panelButton52;
        private JalviZo.FormUI.Controls.PanelButton panelButton53;
        private JalviZo.FormUI.Controls.PanelButton panelButton54;
        private JalviZo.FormUI.Controls.PanelButton panelButton55;
        private JalviZo.Skin.Control.INTButton butSetting;
        private JalviZo.Skin.Control.INTButton intButton4;
        private JalviZo.Skin.Control.INTButton intButton5;
        private JalviZo.Skin.Control.INTButton intButton6;
        private JalviZo.Skin.Control.INTContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsShortcutKey;
        private System.Windows.Forms.ToolStripMenuItem toolsKeySetting;
        private System.Windows.Forms.PictureBox picNavigation;
        private System.Windows.Forms.ToolStrip toolStripNav;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.Label labSysTime;
        private System.Windows.Forms.LinkLabel linkAboutSysName;
        private System.Windows.Forms.LinkLabel linkAbout;
        private System.Windows.Forms.LinkLabel linkHelp;
        private System.Windows.Forms.Timer timerUpdateSysTime;
        private System.Windows.Forms.PictureBox picLR;
        private System.Windows.Forms.PictureBox picAD;
        private System.Windows.Forms.LinkLabel linkNotice;
        private System.Windows.Forms.Panel panelBackground;
        private System.Windows.Forms.Timer tmTimeout;
        private System.Windows.Forms.Timer tmrUpdate;
        private JalviZo.Skin.Control.INTButton btnReg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private JalviZo.FormUI.Controls.PanelButton intpanelMemberTxDot;
        private JalviZo.FormUI.Controls.PanelButton intpanelMemberTx;
        private JalviZo.FormUI.SMSWebService.WebService webService1;
        private JalviZo.Skin.Control.INTButton intbtnMBTHXP;
        private System.Windows.Forms.Timer timerReadXP;
        private System.Windows.Forms.Label labelTen;
        private System.Windows.Forms.Timer tmSendMessage;
        private System.Windows.Forms.Timer timercardread;
    }
}
