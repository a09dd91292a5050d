namespace EvnoLix
{
    partial class FormNEmain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNEmain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.глобальныеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.служебныеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.индикаторыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastrTrioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IndexSvodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VolSV2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot4ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot5ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot6ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot7ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot8ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot9ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot10ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.spredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voodooToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot1ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot2ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot3ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot4ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot5ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot6ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot7ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot8ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot9ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.slot10ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.levelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slot10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.botsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brumbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ubotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilityToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.scanerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сжатиеБДToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.конфигурацияОконToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SPIUloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SPIUsaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.autorizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whatisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelPerso = new System.Windows.Forms.Label();
            this.buttonNuke = new System.Windows.Forms.Button();
            this.buttonM3 = new System.Windows.Forms.Button();
            this.buttonM2 = new System.Windows.Forms.Button();
            this.buttonSaw = new System.Windows.Forms.Button();
            this.buttonBlitz = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonClearFiles = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.глобальныеToolStripMenuItem,
            this.индикаторыToolStripMenuItem,
            this.botsToolStripMenuItem,
            this.utilityToolStripMenuItem1,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(333, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // глобальныеToolStripMenuItem
            // 
            this.глобальныеToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountsConnectionToolStripMenuItem,
            this.funcToolStripMenuItem,
            this.syncToolStripMenuItem,
            this.служебныеToolStripMenuItem,
            this.выходToolStripMenuItem});
            this.глобальныеToolStripMenuItem.Name = "глобальныеToolStripMenuItem";
            this.глобальныеToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.глобальныеToolStripMenuItem.Text = "Глобальные";
            // 
            // accountsConnectionToolStripMenuItem
            // 
            this.accountsConnectionToolStripMenuItem.Name = "accountsConnectionToolStripMenuItem";
            this.accountsConnectionToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.accountsConnectionToolStripMenuItem.Text = "Accounts/Connection";
            this.accountsConnectionToolStripMenuItem.Click += new System.EventHandler(this.accountsConnectionToolStripMenuItem_Click);
            // 
            // funcToolStripMenuItem
            // 
            this.funcToolStripMenuItem.Name = "funcToolStripMenuItem";
            this.funcToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.funcToolStripMenuItem.Text = "Параметры";
            this.funcToolStripMenuItem.Click += new System.EventHandler(this.funcToolStripMenuItem_Click);
            // 
            // syncToolStripMenuItem
            // 
            this.syncToolStripMenuItem.Name = "syncToolStripMenuItem";
            this.syncToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.syncToolStripMenuItem.Text = "Синхронизация";
            this.syncToolStripMenuItem.Click += new System.EventHandler(this.syncToolStripMenuItem_Click);
            // 
            // служебныеToolStripMenuItem
            // 
            this.служебныеToolStripMenuItem.Name = "служебныеToolStripMenuItem";
            this.служебныеToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.служебныеToolStripMenuItem.Text = "Служебные";
            this.служебныеToolStripMenuItem.Click += new System.EventHandler(this.служебныеToolStripMenuItem_Click);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // индикаторыToolStripMenuItem
            // 
            this.индикаторыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexToolStripMenuItem,
            this.nastrTrioToolStripMenuItem,
            this.IndexSvodToolStripMenuItem,
            this.VolSV2ToolStripMenuItem,
            this.spredToolStripMenuItem,
            this.voodooToolStripMenuItem,
            this.chartMixToolStripMenuItem,
            this.levelToolStripMenuItem});
            this.индикаторыToolStripMenuItem.Name = "индикаторыToolStripMenuItem";
            this.индикаторыToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.индикаторыToolStripMenuItem.Text = "Индикаторы";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z;
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.indexToolStripMenuItem.Text = "Настроение";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // nastrTrioToolStripMenuItem
            // 
            this.nastrTrioToolStripMenuItem.Name = "nastrTrioToolStripMenuItem";
            this.nastrTrioToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X;
            this.nastrTrioToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.nastrTrioToolStripMenuItem.Text = "Настроение Trio";
            this.nastrTrioToolStripMenuItem.Click += new System.EventHandler(this.nastrTrioToolStripMenuItem_Click);
            // 
            // IndexSvodToolStripMenuItem
            // 
            this.IndexSvodToolStripMenuItem.Name = "IndexSvodToolStripMenuItem";
            this.IndexSvodToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this.IndexSvodToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.IndexSvodToolStripMenuItem.Text = "Настроение сводное";
            this.IndexSvodToolStripMenuItem.Click += new System.EventHandler(this.IndexSvodToolStripMenuItem_Click);
            // 
            // VolSV2ToolStripMenuItem
            // 
            this.VolSV2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slot1ToolStripMenuItem1,
            this.slot2ToolStripMenuItem1,
            this.slot3ToolStripMenuItem1,
            this.slot4ToolStripMenuItem1,
            this.slot5ToolStripMenuItem1,
            this.slot6ToolStripMenuItem1,
            this.slot7ToolStripMenuItem1,
            this.slot8ToolStripMenuItem1,
            this.slot9ToolStripMenuItem1,
            this.slot10ToolStripMenuItem1});
            this.VolSV2ToolStripMenuItem.Name = "VolSV2ToolStripMenuItem";
            this.VolSV2ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.VolSV2ToolStripMenuItem.Text = "Настроение единое V2";
            // 
            // slot1ToolStripMenuItem1
            // 
            this.slot1ToolStripMenuItem1.Name = "slot1ToolStripMenuItem1";
            this.slot1ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot1ToolStripMenuItem1.Text = "Slot 1";
            this.slot1ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot1ToolStripMenuItem1_MouseDown);
            this.slot1ToolStripMenuItem1.Click += new System.EventHandler(this.slot1ToolStripMenuItem1_Click);
            // 
            // slot2ToolStripMenuItem1
            // 
            this.slot2ToolStripMenuItem1.Name = "slot2ToolStripMenuItem1";
            this.slot2ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot2ToolStripMenuItem1.Text = "Slot 2";
            this.slot2ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot2ToolStripMenuItem1_MouseDown);
            this.slot2ToolStripMenuItem1.Click += new System.EventHandler(this.slot2ToolStripMenuItem1_Click);
            // 
            // slot3ToolStripMenuItem1
            // 
            this.slot3ToolStripMenuItem1.Name = "slot3ToolStripMenuItem1";
            this.slot3ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot3ToolStripMenuItem1.Text = "Slot 3";
            this.slot3ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot3ToolStripMenuItem1_MouseDown);
            this.slot3ToolStripMenuItem1.Click += new System.EventHandler(this.slot3ToolStripMenuItem1_Click);
            // 
            // slot4ToolStripMenuItem1
            // 
            this.slot4ToolStripMenuItem1.Name = "slot4ToolStripMenuItem1";
            this.slot4ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot4ToolStripMenuItem1.Text = "Slot 4";
            this.slot4ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot4ToolStripMenuItem1_MouseDown);
            this.slot4ToolStripMenuItem1.Click += new System.EventHandler(this.slot4ToolStripMenuItem1_Click);
            // 
            // slot5ToolStripMenuItem1
            // 
            this.slot5ToolStripMenuItem1.Name = "slot5ToolStripMenuItem1";
            this.slot5ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot5ToolStripMenuItem1.Text = "Slot 5";
            this.slot5ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot5ToolStripMenuItem1_MouseDown);
            this.slot5ToolStripMenuItem1.Click += new System.EventHandler(this.slot5ToolStripMenuItem1_Click);
            // 
            // slot6ToolStripMenuItem1
            // 
            this.slot6ToolStripMenuItem1.Name = "slot6ToolStripMenuItem1";
            this.slot6ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot6ToolStripMenuItem1.Text = "Slot 6";
            this.slot6ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot6ToolStripMenuItem1_MouseDown);
            this.slot6ToolStripMenuItem1.Click += new System.EventHandler(this.slot6ToolStripMenuItem1_Click);
            // 
            // slot7ToolStripMenuItem1
            // 
            this.slot7ToolStripMenuItem1.Name = "slot7ToolStripMenuItem1";
            this.slot7ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot7ToolStripMenuItem1.Text = "Slot 7";
            this.slot7ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot7ToolStripMenuItem1_MouseDown);
            this.slot7ToolStripMenuItem1.Click += new System.EventHandler(this.slot7ToolStripMenuItem1_Click);
            // 
            // slot8ToolStripMenuItem1
            // 
            this.slot8ToolStripMenuItem1.Name = "slot8ToolStripMenuItem1";
            this.slot8ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot8ToolStripMenuItem1.Text = "Slot 8";
            this.slot8ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot8ToolStripMenuItem1_MouseDown);
            this.slot8ToolStripMenuItem1.Click += new System.EventHandler(this.slot8ToolStripMenuItem1_Click);
            // 
            // slot9ToolStripMenuItem1
            // 
            this.slot9ToolStripMenuItem1.Name = "slot9ToolStripMenuItem1";
            this.slot9ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot9ToolStripMenuItem1.Text = "Slot 9";
            this.slot9ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot9ToolStripMenuItem1_MouseDown);
            this.slot9ToolStripMenuItem1.Click += new System.EventHandler(this.slot9ToolStripMenuItem1_Click);
            // 
            // slot10ToolStripMenuItem1
            // 
            this.slot10ToolStripMenuItem1.Name = "slot10ToolStripMenuItem1";
            this.slot10ToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
            this.slot10ToolStripMenuItem1.Text = "Slot 10";
            this.slot10ToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot10ToolStripMenuItem1_MouseDown);
            this.slot10ToolStripMenuItem1.Click += new System.EventHandler(this.slot10ToolStripMenuItem1_Click);
            // 
            // spredToolStripMenuItem
            // 
            this.spredToolStripMenuItem.Name = "spredToolStripMenuItem";
            this.spredToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N;
            this.spredToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.spredToolStripMenuItem.Text = "Спред";
            this.spredToolStripMenuItem.Click += new System.EventHandler(this.spredToolStripMenuItem_Click);
            // 
            // voodooToolStripMenuItem
            // 
            this.voodooToolStripMenuItem.Name = "voodooToolStripMenuItem";
            this.voodooToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M;
            this.voodooToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.voodooToolStripMenuItem.Text = "Voodoo";
            this.voodooToolStripMenuItem.Click += new System.EventHandler(this.voodooToolStripMenuItem_Click);
            // 
            // chartMixToolStripMenuItem
            // 
            this.chartMixToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slot1ToolStripMenuItem2,
            this.slot2ToolStripMenuItem2,
            this.slot3ToolStripMenuItem2,
            this.slot4ToolStripMenuItem2,
            this.slot5ToolStripMenuItem2,
            this.slot6ToolStripMenuItem2,
            this.slot7ToolStripMenuItem2,
            this.slot8ToolStripMenuItem2,
            this.slot9ToolStripMenuItem2,
            this.slot10ToolStripMenuItem2});
            this.chartMixToolStripMenuItem.Name = "chartMixToolStripMenuItem";
            this.chartMixToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.chartMixToolStripMenuItem.Text = "Chart Mix";
            // 
            // slot1ToolStripMenuItem2
            // 
            this.slot1ToolStripMenuItem2.Name = "slot1ToolStripMenuItem2";
            this.slot1ToolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D;
            this.slot1ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot1ToolStripMenuItem2.Text = "Slot 1";
            this.slot1ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot1ToolStripMenuItem2_MouseDown);
            this.slot1ToolStripMenuItem2.Click += new System.EventHandler(this.slot1ToolStripMenuItem2_Click);
            // 
            // slot2ToolStripMenuItem2
            // 
            this.slot2ToolStripMenuItem2.Name = "slot2ToolStripMenuItem2";
            this.slot2ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot2ToolStripMenuItem2.Text = "Slot 2";
            this.slot2ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot2ToolStripMenuItem2_MouseDown);
            this.slot2ToolStripMenuItem2.Click += new System.EventHandler(this.slot2ToolStripMenuItem2_Click);
            // 
            // slot3ToolStripMenuItem2
            // 
            this.slot3ToolStripMenuItem2.Name = "slot3ToolStripMenuItem2";
            this.slot3ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot3ToolStripMenuItem2.Text = "Slot 3";
            this.slot3ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot3ToolStripMenuItem2_MouseDown);
            this.slot3ToolStripMenuItem2.Click += new System.EventHandler(this.slot3ToolStripMenuItem2_Click);
            // 
            // slot4ToolStripMenuItem2
            // 
            this.slot4ToolStripMenuItem2.Name = "slot4ToolStripMenuItem2";
            this.slot4ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot4ToolStripMenuItem2.Text = "Slot 4";
            this.slot4ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot4ToolStripMenuItem2_MouseDown);
            this.slot4ToolStripMenuItem2.Click += new System.EventHandler(this.slot4ToolStripMenuItem2_Click);
            // 
            // slot5ToolStripMenuItem2
            // 
            this.slot5ToolStripMenuItem2.Name = "slot5ToolStripMenuItem2";
            this.slot5ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot5ToolStripMenuItem2.Text = "Slot 5";
            this.slot5ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot5ToolStripMenuItem2_MouseDown);
            this.slot5ToolStripMenuItem2.Click += new System.EventHandler(this.slot5ToolStripMenuItem2_Click);
            // 
            // slot6ToolStripMenuItem2
            // 
            this.slot6ToolStripMenuItem2.Name = "slot6ToolStripMenuItem2";
            this.slot6ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot6ToolStripMenuItem2.Text = "Slot 6";
            this.slot6ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot6ToolStripMenuItem2_MouseDown);
            this.slot6ToolStripMenuItem2.Click += new System.EventHandler(this.slot6ToolStripMenuItem2_Click);
            // 
            // slot7ToolStripMenuItem2
            // 
            this.slot7ToolStripMenuItem2.Name = "slot7ToolStripMenuItem2";
            this.slot7ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot7ToolStripMenuItem2.Text = "Slot 7";
            this.slot7ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot7ToolStripMenuItem2_MouseDown);
            this.slot7ToolStripMenuItem2.Click += new System.EventHandler(this.slot7ToolStripMenuItem2_Click);
            // 
            // slot8ToolStripMenuItem2
            // 
            this.slot8ToolStripMenuItem2.Name = "slot8ToolStripMenuItem2";
            this.slot8ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot8ToolStripMenuItem2.Text = "Slot 8";
            this.slot8ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot8ToolStripMenuItem2_MouseDown);
            this.slot8ToolStripMenuItem2.Click += new System.EventHandler(this.slot8ToolStripMenuItem2_Click);
            // 
            // slot9ToolStripMenuItem2
            // 
            this.slot9ToolStripMenuItem2.Name = "slot9ToolStripMenuItem2";
            this.slot9ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot9ToolStripMenuItem2.Text = "Slot 9";
            this.slot9ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot9ToolStripMenuItem2_MouseDown);
            this.slot9ToolStripMenuItem2.Click += new System.EventHandler(this.slot9ToolStripMenuItem2_Click);
            // 
            // slot10ToolStripMenuItem2
            // 
            this.slot10ToolStripMenuItem2.Name = "slot10ToolStripMenuItem2";
            this.slot10ToolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.slot10ToolStripMenuItem2.Text = "Slot 10";
            this.slot10ToolStripMenuItem2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot10ToolStripMenuItem2_MouseDown);
            this.slot10ToolStripMenuItem2.Click += new System.EventHandler(this.slot10ToolStripMenuItem2_Click);
            // 
            // levelToolStripMenuItem
            // 
            this.levelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slot1ToolStripMenuItem,
            this.slot2ToolStripMenuItem,
            this.slot3ToolStripMenuItem,
            this.slot4ToolStripMenuItem,
            this.slot5ToolStripMenuItem,
            this.slot6ToolStripMenuItem,
            this.slot7ToolStripMenuItem,
            this.slot8ToolStripMenuItem,
            this.slot9ToolStripMenuItem,
            this.slot10ToolStripMenuItem});
            this.levelToolStripMenuItem.Name = "levelToolStripMenuItem";
            this.levelToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.levelToolStripMenuItem.Text = "LVL";
            // 
            // slot1ToolStripMenuItem
            // 
            this.slot1ToolStripMenuItem.Name = "slot1ToolStripMenuItem";
            this.slot1ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot1ToolStripMenuItem.Text = "Slot 1";
            this.slot1ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot1ToolStripMenuItem_MouseDown);
            this.slot1ToolStripMenuItem.Click += new System.EventHandler(this.slot1ToolStripMenuItem_Click);
            // 
            // slot2ToolStripMenuItem
            // 
            this.slot2ToolStripMenuItem.Name = "slot2ToolStripMenuItem";
            this.slot2ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot2ToolStripMenuItem.Text = "Slot 2";
            this.slot2ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot2ToolStripMenuItem_MouseDown);
            this.slot2ToolStripMenuItem.Click += new System.EventHandler(this.slot2ToolStripMenuItem_Click);
            // 
            // slot3ToolStripMenuItem
            // 
            this.slot3ToolStripMenuItem.Name = "slot3ToolStripMenuItem";
            this.slot3ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot3ToolStripMenuItem.Text = "Slot 3";
            this.slot3ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot3ToolStripMenuItem_MouseDown);
            this.slot3ToolStripMenuItem.Click += new System.EventHandler(this.slot3ToolStripMenuItem_Click);
            // 
            // slot4ToolStripMenuItem
            // 
            this.slot4ToolStripMenuItem.Name = "slot4ToolStripMenuItem";
            this.slot4ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot4ToolStripMenuItem.Text = "Slot 4";
            this.slot4ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot4ToolStripMenuItem_MouseDown);
            this.slot4ToolStripMenuItem.Click += new System.EventHandler(this.slot4ToolStripMenuItem_Click);
            // 
            // slot5ToolStripMenuItem
            // 
            this.slot5ToolStripMenuItem.Name = "slot5ToolStripMenuItem";
            this.slot5ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot5ToolStripMenuItem.Text = "Slot 5";
            this.slot5ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot5ToolStripMenuItem_MouseDown);
            this.slot5ToolStripMenuItem.Click += new System.EventHandler(this.slot5ToolStripMenuItem_Click);
            // 
            // slot6ToolStripMenuItem
            // 
            this.slot6ToolStripMenuItem.Name = "slot6ToolStripMenuItem";
            this.slot6ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot6ToolStripMenuItem.Text = "Slot 6";
            this.slot6ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot6ToolStripMenuItem_MouseDown);
            this.slot6ToolStripMenuItem.Click += new System.EventHandler(this.slot6ToolStripMenuItem_Click);
            // 
            // slot7ToolStripMenuItem
            // 
            this.slot7ToolStripMenuItem.Name = "slot7ToolStripMenuItem";
            this.slot7ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot7ToolStripMenuItem.Text = "Slot 7";
            this.slot7ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot7ToolStripMenuItem_MouseDown);
            this.slot7ToolStripMenuItem.Click += new System.EventHandler(this.slot7ToolStripMenuItem_Click);
            // 
            // slot8ToolStripMenuItem
            // 
            this.slot8ToolStripMenuItem.Name = "slot8ToolStripMenuItem";
            this.slot8ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot8ToolStripMenuItem.Text = "Slot 8";
            this.slot8ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot8ToolStripMenuItem_MouseDown);
            this.slot8ToolStripMenuItem.Click += new System.EventHandler(this.slot8ToolStripMenuItem_Click);
            // 
            // slot9ToolStripMenuItem
            // 
            this.slot9ToolStripMenuItem.Name = "slot9ToolStripMenuItem";
            this.slot9ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot9ToolStripMenuItem.Text = "Slot 9";
            this.slot9ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot9ToolStripMenuItem_MouseDown);
            this.slot9ToolStripMenuItem.Click += new System.EventHandler(this.slot9ToolStripMenuItem_Click);
            // 
            // slot10ToolStripMenuItem
            // 
            this.slot10ToolStripMenuItem.Name = "slot10ToolStripMenuItem";
            this.slot10ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.slot10ToolStripMenuItem.Text = "Slot 10";
            this.slot10ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slot10ToolStripMenuItem_MouseDown);
            this.slot10ToolStripMenuItem.Click += new System.EventHandler(this.slot10ToolStripMenuItem_Click);
            // 
            // botsToolStripMenuItem
            // 
            this.botsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.brumbarToolStripMenuItem,
            this.ubotToolStripMenuItem});
            this.botsToolStripMenuItem.Name = "botsToolStripMenuItem";
            this.botsToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.botsToolStripMenuItem.Text = "Bots";
            this.botsToolStripMenuItem.Visible = false;
            // 
            // brumbarToolStripMenuItem
            // 
            this.brumbarToolStripMenuItem.Name = "brumbarToolStripMenuItem";
            this.brumbarToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.brumbarToolStripMenuItem.Text = "Brummbar";
            this.brumbarToolStripMenuItem.Click += new System.EventHandler(this.brumbarToolStripMenuItem_Click);
            // 
            // ubotToolStripMenuItem
            // 
            this.ubotToolStripMenuItem.Name = "ubotToolStripMenuItem";
            this.ubotToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.ubotToolStripMenuItem.Text = "U-bot";
            this.ubotToolStripMenuItem.Click += new System.EventHandler(this.ubotToolStripMenuItem_Click);
            // 
            // utilityToolStripMenuItem1
            // 
            this.utilityToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scanerToolStripMenuItem,
            this.сжатиеБДToolStripMenuItem,
            this.конфигурацияОконToolStripMenuItem,
            this.alarmToolStripMenuItem,
            this.transToolStripMenuItem});
            this.utilityToolStripMenuItem1.Name = "utilityToolStripMenuItem1";
            this.utilityToolStripMenuItem1.Size = new System.Drawing.Size(50, 20);
            this.utilityToolStripMenuItem1.Text = "Utility";
            // 
            // scanerToolStripMenuItem
            // 
            this.scanerToolStripMenuItem.Name = "scanerToolStripMenuItem";
            this.scanerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.scanerToolStripMenuItem.Text = "Scaner";
            this.scanerToolStripMenuItem.Click += new System.EventHandler(this.scanerToolStripMenuItem_Click);
            // 
            // сжатиеБДToolStripMenuItem
            // 
            this.сжатиеБДToolStripMenuItem.Name = "сжатиеБДToolStripMenuItem";
            this.сжатиеБДToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.сжатиеБДToolStripMenuItem.Text = "Сжатие БД";
            this.сжатиеБДToolStripMenuItem.Click += new System.EventHandler(this.сжатиеБДToolStripMenuItem_Click);
            // 
            // конфигурацияОконToolStripMenuItem
            // 
            this.конфигурацияОконToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SPIUloadToolStripMenuItem,
            this.SPIUsaveToolStripMenuItem});
            this.конфигурацияОконToolStripMenuItem.Name = "конфигурацияОконToolStripMenuItem";
            this.конфигурацияОконToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.конфигурацияОконToolStripMenuItem.Text = "Конфигурация окон";
            // 
            // SPIUloadToolStripMenuItem
            // 
            this.SPIUloadToolStripMenuItem.Name = "SPIUloadToolStripMenuItem";
            this.SPIUloadToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.SPIUloadToolStripMenuItem.Text = "Загрузить ";
            this.SPIUloadToolStripMenuItem.Click += new System.EventHandler(this.SPIUloadToolStripMenuItem_Click);
            // 
            // SPIUsaveToolStripMenuItem
            // 
            this.SPIUsaveToolStripMenuItem.Name = "SPIUsaveToolStripMenuItem";
            this.SPIUsaveToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.SPIUsaveToolStripMenuItem.Text = "Сохранить";
            this.SPIUsaveToolStripMenuItem.Click += new System.EventHandler(this.SPIUsaveToolStripMenuItem_Click);
            // 
            // alarmToolStripMenuItem
            // 
            this.alarmToolStripMenuItem.Name = "alarmToolStripMenuItem";
            this.alarmToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.alarmToolStripMenuItem.Text = "Alarm";
            this.alarmToolStripMenuItem.Click += new System.EventHandler(this.alarmToolStripMenuItem_Click);
            // 
            // transToolStripMenuItem
            // 
            this.transToolStripMenuItem.Name = "transToolStripMenuItem";
            this.transToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.transToolStripMenuItem.Text = "Set import";
            this.transToolStripMenuItem.Click += new System.EventHandler(this.transToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autorizeToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.whatisToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // autorizeToolStripMenuItem
            // 
            this.autorizeToolStripMenuItem.Name = "autorizeToolStripMenuItem";
            this.autorizeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.autorizeToolStripMenuItem.Text = "Авторизация";
            this.autorizeToolStripMenuItem.Click += new System.EventHandler(this.autorizeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.helpToolStripMenuItem.Text = "Справка";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.updateToolStripMenuItem.Text = "Проверить обновления";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // whatisToolStripMenuItem
            // 
            this.whatisToolStripMenuItem.Name = "whatisToolStripMenuItem";
            this.whatisToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.whatisToolStripMenuItem.Text = "О программе";
            this.whatisToolStripMenuItem.Click += new System.EventHandler(this.whatisToolStripMenuItem_Click);
            // 
            // labelPerso
            // 
            this.labelPerso.AutoSize = true;
            this.labelPerso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPerso.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelPerso.Location = new System.Drawing.Point(98, 94);
            this.labelPerso.Name = "labelPerso";
            this.labelPerso.Size = new System.Drawing.Size(70, 13);
            this.labelPerso.TabIndex = 67;
            this.labelPerso.Text = "Full Edition";
            // 
            // buttonNuke
            // 
            this.buttonNuke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNuke.Location = new System.Drawing.Point(171, 60);
            this.buttonNuke.Name = "buttonNuke";
            this.buttonNuke.Size = new System.Drawing.Size(75, 23);
            this.buttonNuke.TabIndex = 96;
            this.buttonNuke.TabStop = false;
            this.buttonNuke.Tag = "";
            this.buttonNuke.Text = "KugelBlitz";
            this.buttonNuke.UseVisualStyleBackColor = true;
            this.buttonNuke.Click += new System.EventHandler(this.buttonNuke_Click);
            // 
            // buttonM3
            // 
            this.buttonM3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonM3.Location = new System.Drawing.Point(171, 31);
            this.buttonM3.Name = "buttonM3";
            this.buttonM3.Size = new System.Drawing.Size(75, 23);
            this.buttonM3.TabIndex = 95;
            this.buttonM3.TabStop = false;
            this.buttonM3.Text = "Монолит 2";
            this.buttonM3.UseVisualStyleBackColor = true;
            this.buttonM3.Click += new System.EventHandler(this.buttonM3_Click);
            // 
            // buttonM2
            // 
            this.buttonM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonM2.Location = new System.Drawing.Point(90, 31);
            this.buttonM2.Name = "buttonM2";
            this.buttonM2.Size = new System.Drawing.Size(75, 23);
            this.buttonM2.TabIndex = 93;
            this.buttonM2.TabStop = false;
            this.buttonM2.Text = "Монолит 1";
            this.buttonM2.UseVisualStyleBackColor = true;
            this.buttonM2.Click += new System.EventHandler(this.buttonM2_Click);
            // 
            // buttonSaw
            // 
            this.buttonSaw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaw.Location = new System.Drawing.Point(9, 60);
            this.buttonSaw.Name = "buttonSaw";
            this.buttonSaw.Size = new System.Drawing.Size(75, 23);
            this.buttonSaw.TabIndex = 91;
            this.buttonSaw.TabStop = false;
            this.buttonSaw.Text = "Прибор";
            this.buttonSaw.UseVisualStyleBackColor = true;
            this.buttonSaw.Click += new System.EventHandler(this.buttonSaw_Click);
            // 
            // buttonBlitz
            // 
            this.buttonBlitz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlitz.Location = new System.Drawing.Point(90, 60);
            this.buttonBlitz.Name = "buttonBlitz";
            this.buttonBlitz.Size = new System.Drawing.Size(75, 23);
            this.buttonBlitz.TabIndex = 92;
            this.buttonBlitz.TabStop = false;
            this.buttonBlitz.Text = "BLITZ";
            this.buttonBlitz.UseVisualStyleBackColor = true;
            this.buttonBlitz.Click += new System.EventHandler(this.buttonBlitz_Click);
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(9, 31);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 94;
            this.button6.TabStop = false;
            this.button6.Text = "Монолит";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(9, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 97;
            this.button1.TabStop = false;
            this.button1.Text = "Klassik";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(252, 31);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 109;
            this.button4.TabStop = false;
            this.button4.Text = "Alarm";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // buttonClearFiles
            // 
            this.buttonClearFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearFiles.Location = new System.Drawing.Point(252, 60);
            this.buttonClearFiles.Name = "buttonClearFiles";
            this.buttonClearFiles.Size = new System.Drawing.Size(75, 23);
            this.buttonClearFiles.TabIndex = 110;
            this.buttonClearFiles.TabStop = false;
            this.buttonClearFiles.Text = "Очистить";
            this.buttonClearFiles.UseVisualStyleBackColor = true;
            this.buttonClearFiles.Click += new System.EventHandler(this.buttonClearFiles_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(246, 94);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 111;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormNEmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 117);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.buttonClearFiles);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonNuke);
            this.Controls.Add(this.buttonM3);
            this.Controls.Add(this.buttonM2);
            this.Controls.Add(this.buttonSaw);
            this.Controls.Add(this.buttonBlitz);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.labelPerso);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(343, 149);
            this.Name = "FormNEmain";
            this.Text = "Zaldato";
            this.Load += new System.EventHandler(this.FormNEmain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNEmain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem глобальныеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem autorizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whatisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem индикаторыToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastrTrioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IndexSvodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VolSV2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voodooToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartMixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem levelToolStripMenuItem;
        private System.Windows.Forms.Label labelPerso;
        private System.Windows.Forms.Button buttonNuke;
        private System.Windows.Forms.Button buttonM3;
        private System.Windows.Forms.Button buttonM2;
        private System.Windows.Forms.Button buttonSaw;
        private System.Windows.Forms.Button buttonBlitz;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ToolStripMenuItem utilityToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem scanerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сжатиеБДToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem конфигурацияОконToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SPIUloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SPIUsaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountsConnectionToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem syncToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem служебныеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem funcToolStripMenuItem;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolStripMenuItem alarmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem botsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brumbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ubotToolStripMenuItem;
        private System.Windows.Forms.Button buttonClearFiles;
        private System.Windows.Forms.ToolStripMenuItem slot1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slot1ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot2ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot3ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot4ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot5ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot6ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot7ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot8ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot9ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot10ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slot1ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot2ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot3ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot4ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot5ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot6ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot7ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot8ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot9ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem slot10ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem transToolStripMenuItem;
        private System.Windows.Forms.Button button2;
    }
}
