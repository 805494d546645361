namespace Obsalin
{
    partial class FrmBuscainmobiliariasCom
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new Sunny.UI.UIComboBox();
            this.LimitResults = new Sunny.UI.UITextBox();
            this.SaveToList = new Sunny.UI.UIComboBox();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new Sunny.UI.UILabel();
            this.Browser = new Obsalin.BrowserView();
            this.Result = new Obsalin.ResultView();
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Category
            // 
            this.Category.Location = new System.Drawing.Point(12, 12);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(180, 24);
            // 
            // LimitResults
            // 
            this.LimitResults.Location = new System.Drawing.Point(200, 12);
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(60, 24);
            // 
            // SaveToList
            // 
            this.SaveToList.Location = new System.Drawing.Point(268, 12);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(180, 24);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(456, 12);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(60, 24);
            this.BtnAddList.Text = "Add";
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(524, 12);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Size = new System.Drawing.Size(70, 24);
            this.BtnRefreshList.Text = "Refresh";
            // 
            // BtnProses
            // 
            this.BtnProses.Location = new System.Drawing.Point(12, 44);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Size = new System.Drawing.Size(90, 28);
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnContinue
            // 
            this.BtnContinue.Location = new System.Drawing.Point(110, 44);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Size = new System.Drawing.Size(90, 28);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Location = new System.Drawing.Point(208, 44);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Size = new System.Drawing.Size(110, 28);
            this.BtnOtherOptions.Text = "Other options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnActions
            // 
            this.BtnActions.Location = new System.Drawing.Point(326, 44);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Size = new System.Drawing.Size(80, 28);
            this.BtnActions.Text = "Actions";
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Location = new System.Drawing.Point(414, 44);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Size = new System.Drawing.Size(120, 28);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(542, 48);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(150, 20);
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.Location = new System.Drawing.Point(700, 48);
            this.Waiting.Name = "Waiting";
            this.Waiting.Size = new System.Drawing.Size(80, 20);
            this.Waiting.Text = "Waiting...";
            this.Waiting.Visible = false;
            // 
            // Browser
            // 
            this.Browser.Location = new System.Drawing.Point(12, 80);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(770, 24);
            // 
            // Result
            // 
            this.Result.Location = new System.Drawing.Point(12, 112);
            this.Result.Name = "Result";
            this.Result.Size = new System.Drawing.Size(770, 340);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 60000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // timerSaveToDb
            // 
            this.timerSaveToDb.Interval = 60000;
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Interval = 1000;
            // 
            // FrmBuscainmobiliariasCom
            // 
            this.ClientSize = new System.Drawing.Size(794, 464);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Result);
            this.Name = "FrmBuscainmobiliariasCom";
            this.Text = "Buscainmobiliarias.com";
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIComboBox Category;
        private Sunny.UI.UITextBox LimitResults;
        private Sunny.UI.UIComboBox SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnProses;
        private Sunny.UI.UISymbolButton BtnContinue;
        private Sunny.UI.UISymbolButton BtnOtherOptions;
        private Sunny.UI.UISymbolButton BtnActions;
        private Sunny.UI.UISymbolButton BtnExportToExcel;
        private System.Windows.Forms.ProgressBar Progres;
        private Sunny.UI.UILabel Waiting;
        private Obsalin.BrowserView Browser;
        private Obsalin.ResultView Result;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
        private System.Windows.Forms.Timer TimerWaiting;
    }
}
