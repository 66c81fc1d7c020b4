namespace Zendafen.sMailReader
{
    partial class WriteEmailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WriteEmailForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.listViewTo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSubject = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonDontSend = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.richTextBoxMsg = new System.Windows.Forms.RichTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReadAloud = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInsertPic = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonCommonPhrases = new System.Windows.Forms.ToolStripDropDownButton();
            this.commonPhrasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hiHowAreYouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iLoveYouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.youreCoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wantToComeOverToPlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.idLoveToComeOverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whatAreYouUpToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeBackSoonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howsTheWeatherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moodPhrasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imDoingFineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imOkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imABitDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imFeelingGreatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imSadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imHappyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weatherPhrasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsSunnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsRainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsHotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsColdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsCloudyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsSnowingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itsFreezingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.yesOfCourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noThankYouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pleaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thankYouToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greatJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.congratulationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.listViewTo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxSubject);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 235);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(70, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Pick the People to Email  (HINT: Hold down CTRL and click to pick more than one)";
            // 
            // listViewTo
            // 
            this.listViewTo.AllowColumnReorder = true;
            this.listViewTo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewTo.HideSelection = false;
            this.listViewTo.LargeImageList = this.imageList1;
            this.listViewTo.Location = new System.Drawing.Point(64, 24);
            this.listViewTo.Name = "listViewTo";
            this.listViewTo.Size = new System.Drawing.Size(718, 160);
            this.listViewTo.TabIndex = 1;
            this.listViewTo.UseCompatibleStateImageBehavior = false;
            this.listViewTo.SelectedIndexChanged += new System.EventHandler(this.listViewTo_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "User Name";
            this.columnHeader1.Width = 600;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Subject:";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSubject.Location = new System.Drawing.Point(64, 190);
            this.textBoxSubject.Name = "textBoxSubject";
            this.textBoxSubject.Size = new System.Drawing.Size(718, 30);
            this.textBoxSubject.TabIndex = 2;
            this.textBoxSubject.MouseHover += new System.EventHandler(this.textBoxSubject_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "To:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 522);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(794, 53);
            this.panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonSend);
            this.panel2.Controls.Add(this.buttonDontSend);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(466, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(328, 53);
            this.panel2.TabIndex = 61;
            // 
            // buttonSend
            // 
            this.buttonSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSend.Image = ((System.Drawing.Image)(resources.GetObject("buttonSend.Image")));
            this.buttonSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSend.Location = new System.Drawing.Point(16, 6);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(147, 41);
            this.buttonSend.TabIndex = 50;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            this.buttonSend.MouseHover += new System.EventHandler(this.buttonSend_MouseHover);
            // 
            // buttonDontSend
            // 
            this.buttonDontSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDontSend.Image = ((System.Drawing.Image)(resources.GetObject("buttonDontSend.Image")));
            this.buttonDontSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDontSend.Location = new System.Drawing.Point(169, 6);
            this.buttonDontSend.Name = "buttonDontSend";
            this.buttonDontSend.Size = new System.Drawing.Size(147, 41);
            this.buttonDontSend.TabIndex = 60;
            this.buttonDontSend.Text = "Don\'t Send";
            this.buttonDontSend.UseVisualStyleBackColor = true;
            this.buttonDontSend.Click += new System.EventHandler(this.buttonDontSend_Click);
            this.buttonDontSend.MouseHover += new System.EventHandler(this.buttonDontSend_MouseHover);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.richTextBoxMsg);
            this.panel4.Controls.Add(this.toolStrip1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 235);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(794, 287);
            this.panel4.TabIndex = 3;
            // 
            // richTextBoxMsg
            // 
            this.richTextBoxMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMsg.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxMsg.Location = new System.Drawing.Point(0, 58);
            this.richTextBoxMsg.Name = "richTextBoxMsg";
            this.richTextBoxMsg.Size = new System.Drawing.Size(794, 229);
            this.richTextBoxMsg.TabIndex = 3;
            this.richTextBoxMsg.Text = "";
            this.richTextBoxMsg.MouseHover += new System.EventHandler(this.richTextBoxMsg_MouseHover);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReadAloud,
            this.toolStripSeparator1,
            this.toolStripButtonInsertPic,
            this.toolStripSeparator2,
            this.toolStripButtonFont,
            this.toolStripSeparator3,
            this.toolStripDropDownButtonCommonPhrases});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(794, 58);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonReadAloud
            // 
            this.toolStripButtonReadAloud.AutoSize = false;
            this.toolStripButtonReadAloud.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReadAloud.Image")));
            this.toolStripButtonReadAloud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonReadAloud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadAloud.Name = "toolStripButtonReadAloud";
            this.toolStripButtonReadAloud.Size = new System.Drawing.Size(66, 55);
            this.toolStripButtonReadAloud.Text = "Read Aloud";
            this.toolStripButtonReadAloud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonReadAloud.MouseHover += new System.EventHandler(this.toolStripButtonReadAloud_MouseHover);
            this.toolStripButtonReadAloud.Click += new System.EventHandler(this.toolStripButtonReadAloud_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButtonInsertPic
            // 
            this.toolStripButtonInsertPic.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInsertPic.Image")));
            this.toolStripButtonInsertPic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonInsertPic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInsertPic.Name = "toolStripButtonInsertPic";
            this.toolStripButtonInsertPic.Size = new System.Drawing.Size(66, 55);
            this.toolStripButtonInsertPic.Text = "Add Picture";
            this.toolStripButtonInsertPic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonInsertPic.MouseHover += new System.EventHandler(this.toolStripButtonInsertPic_MouseHover);
            this.toolStripButtonInsertPic.Click += new System.EventHandler(this.toolStripButtonInsertPic_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButtonFont
            // 
            this.toolStripButtonFont.AutoSize = false;
            this.toolStripButtonFont.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFont.Image")));
            this.toolStripButtonFont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFont.Name = "toolStripButtonFont";
            this.toolStripButtonFont.Size = new System.Drawing.Size(73, 55);
            this.toolStripButtonFont.Text = "Change Font";
            this.toolStripButtonFont.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonFont.MouseHover += new System.EventHandler(this.toolStripButtonFont_MouseHover);
            this.toolStripButtonFont.Click += new System.EventHandler(this.toolStripButtonFont_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripDropDownButtonCommonPhrases
            // 
            this.toolStripDropDownButtonCommonPhrases.AutoSize = false;
            this.toolStripDropDownButtonCommonPhrases.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commonPhrasesToolStripMenuItem,
            this.moodPhrasesToolStripMenuItem,
            this.weatherPhrasesToolStripMenuItem});
            this.toolStripDropDownButtonCommonPhrases.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonCommonPhrases.Image")));
            this.toolStripDropDownButtonCommonPhrases.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButtonCommonPhrases.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonCommonPhrases.Name = "toolStripDropDownButtonCommonPhrases";
            this.toolStripDropDownButtonCommonPhrases.Size = new System.Drawing.Size(65, 55);
            this.toolStripDropDownButtonCommonPhrases.Text = "Insert";
            this.toolStripDropDownButtonCommonPhrases.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButtonCommonPhrases.MouseHover += new System.EventHandler(this.toolStripDropDownButtonCommonPhrases_MouseHover);
            // 
            // commonPhrasesToolStripMenuItem
            // 
            this.commonPhrasesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hiHowAreYouToolStripMenuItem,
            this.iLoveYouToolStripMenuItem,
            this.youreCoolToolStripMenuItem,
            this.wantToComeOverToPlayToolStripMenuItem,
            this.idLoveToComeOverToolStripMenuItem,
            this.whatAreYouUpToToolStripMenuItem,
            this.writeBackSoonToolStripMenuItem,
            this.howsTheWeatherToolStripMenuItem,
            this.yesOfCourseToolStripMenuItem,
            this.noThankYouToolStripMenuItem,
            this.pleaseToolStripMenuItem,
            this.thankYouToolStripMenuItem,
            this.greatJobToolStripMenuItem,
            this.congratulationsToolStripMenuItem});
            this.commonPhrasesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("commonPhrasesToolStripMenuItem.Image")));
            this.commonPhrasesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.commonPhrasesToolStripMenuItem.Name = "commonPhrasesToolStripMenuItem";
            this.commonPhrasesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.commonPhrasesToolStripMenuItem.Text = "Common Phrases";
            // 
            // hiHowAreYouToolStripMenuItem
            // 
            this.hiHowAreYouToolStripMenuItem.Name = "hiHowAreYouToolStripMenuItem";
            this.hiHowAreYouToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.hiHowAreYouToolStripMenuItem.Text = "Hi! How are you?";
            // 
            // iLoveYouToolStripMenuItem
            // 
            this.iLoveYouToolStripMenuItem.Name = "iLoveYouToolStripMenuItem";
            this.iLoveYouToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.iLoveYouToolStripMenuItem.Text = "I love you!";
            // 
            // youreCoolToolStripMenuItem
            // 
            this.youreCoolToolStripMenuItem.Name = "youreCoolToolStripMenuItem";
            this.youreCoolToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.youreCoolToolStripMenuItem.Text = "You\'re cool.";
            // 
            // wantToComeOverToPlayToolStripMenuItem
            // 
            this.wantToComeOverToPlayToolStripMenuItem.Name = "wantToComeOverToPlayToolStripMenuItem";
            this.wantToComeOverToPlayToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.wantToComeOverToPlayToolStripMenuItem.Text = "Want to come over to play?";
            // 
            // idLoveToComeOverToolStripMenuItem
            // 
            this.idLoveToComeOverToolStripMenuItem.Name = "idLoveToComeOverToolStripMenuItem";
            this.idLoveToComeOverToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.idLoveToComeOverToolStripMenuItem.Text = "I\'d love to come over.";
            // 
            // whatAreYouUpToToolStripMenuItem
            // 
            this.whatAreYouUpToToolStripMenuItem.Name = "whatAreYouUpToToolStripMenuItem";
            this.whatAreYouUpToToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.whatAreYouUpToToolStripMenuItem.Text = "What are you up to?";
            // 
            // writeBackSoonToolStripMenuItem
            // 
            this.writeBackSoonToolStripMenuItem.Name = "writeBackSoonToolStripMenuItem";
            this.writeBackSoonToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.writeBackSoonToolStripMenuItem.Text = "Write back soon!";
            // 
            // howsTheWeatherToolStripMenuItem
            // 
            this.howsTheWeatherToolStripMenuItem.Name = "howsTheWeatherToolStripMenuItem";
            this.howsTheWeatherToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.howsTheWeatherToolStripMenuItem.Text = "How\'s the weather?";
            // 
            // moodPhrasesToolStripMenuItem
            // 
            this.moodPhrasesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imDoingFineToolStripMenuItem,
            this.imOkToolStripMenuItem,
            this.imABitDownToolStripMenuItem,
            this.imFeelingGreatToolStripMenuItem,
            this.imSadToolStripMenuItem,
            this.imHappyToolStripMenuItem});
            this.moodPhrasesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("moodPhrasesToolStripMenuItem.Image")));
            this.moodPhrasesToolStripMenuItem.Name = "moodPhrasesToolStripMenuItem";
            this.moodPhrasesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.moodPhrasesToolStripMenuItem.Text = "Mood Phrases";
            // 
            // imDoingFineToolStripMenuItem
            // 
            this.imDoingFineToolStripMenuItem.Name = "imDoingFineToolStripMenuItem";
            this.imDoingFineToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.imDoingFineToolStripMenuItem.Text = "I\'m doing fine.";
            // 
            // imOkToolStripMenuItem
            // 
            this.imOkToolStripMenuItem.Name = "imOkToolStripMenuItem";
            this.imOkToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.imOkToolStripMenuItem.Text = "I\'m ok.";
            // 
            // imABitDownToolStripMenuItem
            // 
            this.imABitDownToolStripMenuItem.Name = "imABitDownToolStripMenuItem";
            this.imABitDownToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.imABitDownToolStripMenuItem.Text = "I\'m a bit down.";
            // 
            // imFeelingGreatToolStripMenuItem
            // 
            this.imFeelingGreatToolStripMenuItem.Name = "imFeelingGreatToolStripMenuItem";
            this.imFeelingGreatToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.imFeelingGreatToolStripMenuItem.Text = "I\'m feeling great!";
            // 
            // imSadToolStripMenuItem
            // 
            this.imSadToolStripMenuItem.Name = "imSadToolStripMenuItem";
            this.imSadToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.imSadToolStripMenuItem.Text = "I\'m sad.";
            // 
            // imHappyToolStripMenuItem
            // 
            this.imHappyToolStripMenuItem.Name = "imHappyToolStripMenuItem";
            this.imHappyToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.imHappyToolStripMenuItem.Text = "I\'m happy.";
            // 
            // weatherPhrasesToolStripMenuItem
            // 
            this.weatherPhrasesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itsSunnyToolStripMenuItem,
            this.itsRainingToolStripMenuItem,
            this.itsHotToolStripMenuItem,
            this.itsColdToolStripMenuItem,
            this.itsCloudyToolStripMenuItem,
            this.itsSnowingToolStripMenuItem,
            this.itsFreezingToolStripMenuItem});
            this.weatherPhrasesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("weatherPhrasesToolStripMenuItem.Image")));
            this.weatherPhrasesToolStripMenuItem.Name = "weatherPhrasesToolStripMenuItem";
            this.weatherPhrasesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.weatherPhrasesToolStripMenuItem.Text = "Weather Phrases";
            // 
            // itsSunnyToolStripMenuItem
            // 
            this.itsSunnyToolStripMenuItem.Name = "itsSunnyToolStripMenuItem";
            this.itsSunnyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsSunnyToolStripMenuItem.Text = "It\'s sunny.";
            // 
            // itsRainingToolStripMenuItem
            // 
            this.itsRainingToolStripMenuItem.Name = "itsRainingToolStripMenuItem";
            this.itsRainingToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsRainingToolStripMenuItem.Text = "It\'s raining.";
            // 
            // itsHotToolStripMenuItem
            // 
            this.itsHotToolStripMenuItem.Name = "itsHotToolStripMenuItem";
            this.itsHotToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsHotToolStripMenuItem.Text = "It\'s hot.";
            // 
            // itsColdToolStripMenuItem
            // 
            this.itsColdToolStripMenuItem.Name = "itsColdToolStripMenuItem";
            this.itsColdToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsColdToolStripMenuItem.Text = "It\'s cold.";
            // 
            // itsCloudyToolStripMenuItem
            // 
            this.itsCloudyToolStripMenuItem.Name = "itsCloudyToolStripMenuItem";
            this.itsCloudyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsCloudyToolStripMenuItem.Text = "It\'s cloudy.";
            // 
            // itsSnowingToolStripMenuItem
            // 
            this.itsSnowingToolStripMenuItem.Name = "itsSnowingToolStripMenuItem";
            this.itsSnowingToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsSnowingToolStripMenuItem.Text = "It\'s snowing.";
            // 
            // itsFreezingToolStripMenuItem
            // 
            this.itsFreezingToolStripMenuItem.Name = "itsFreezingToolStripMenuItem";
            this.itsFreezingToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.itsFreezingToolStripMenuItem.Text = "It\'s freezing.";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "*.jpg,*.bmp,*.gif|*.jpg;*.bmp;*.gif|All files|*.*";
            // 
            // yesOfCourseToolStripMenuItem
            // 
            this.yesOfCourseToolStripMenuItem.Name = "yesOfCourseToolStripMenuItem";
            this.yesOfCourseToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.yesOfCourseToolStripMenuItem.Text = "Yes, of course.";
            // 
            // noThankYouToolStripMenuItem
            // 
            this.noThankYouToolStripMenuItem.Name = "noThankYouToolStripMenuItem";
            this.noThankYouToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.noThankYouToolStripMenuItem.Text = "No thank you.";
            // 
            // pleaseToolStripMenuItem
            // 
            this.pleaseToolStripMenuItem.Name = "pleaseToolStripMenuItem";
            this.pleaseToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.pleaseToolStripMenuItem.Text = "Please.";
            // 
            // thankYouToolStripMenuItem
            // 
            this.thankYouToolStripMenuItem.Name = "thankYouToolStripMenuItem";
            this.thankYouToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.thankYouToolStripMenuItem.Text = "Thank you.";
            // 
            // greatJobToolStripMenuItem
            // 
            this.greatJobToolStripMenuItem.Name = "greatJobToolStripMenuItem";
            this.greatJobToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.greatJobToolStripMenuItem.Text = "Great job!";
            // 
            // congratulationsToolStripMenuItem
            // 
            this.congratulationsToolStripMenuItem.Name = "congratulationsToolStripMenuItem";
            this.congratulationsToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.congratulationsToolStripMenuItem.Text = "Congratulations!";
            // 
            // WriteEmailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "WriteEmailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Write eMail";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSubject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RichTextBox richTextBoxMsg;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Button buttonDontSend;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.ToolStripButton toolStripButtonReadAloud;
        private System.Windows.Forms.ListView listViewTo;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonCommonPhrases;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertPic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem commonPhrasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iLoveYouToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hiHowAreYouToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem youreCoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wantToComeOverToPlayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem idLoveToComeOverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whatAreYouUpToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moodPhrasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imDoingFineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imOkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imABitDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weatherPhrasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeBackSoonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howsTheWeatherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imFeelingGreatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imSadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imHappyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsSunnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsRainingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsHotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsColdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsCloudyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsSnowingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itsFreezingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yesOfCourseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noThankYouToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pleaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thankYouToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem greatJobToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem congratulationsToolStripMenuItem;
    }
}
