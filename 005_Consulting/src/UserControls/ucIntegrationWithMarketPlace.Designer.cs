using System;

namespace Consulting.UserControls
{
    public class ucIntegrationWithMarketPlace : UserControlBase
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucIntegrationWithMarketPlace));
            this.sccIntegration = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbcIntegration = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgJaltario = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiAccredit = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiWorkWithExplanationDocumentation = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiGiveRequest = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiWorkWithCount = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiGetBackRequest = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSendContract = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiRegistr = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiLoadNoticeAndDocumentation = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiChangeNotice = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiCancelAuction = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiMakeProtocolsFirstParts = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiMakeProtocolsSecondParts = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSummingUp = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSendOperatorDraftContract = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSendOperatorContract = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgTatarstan = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgRTS = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgMMVB = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbgEETP = new DevExpress.XtraNavBar.NavBarGroup();
            this.wbIntegration = new System.Windows.Forms.WebBrowser();
            this.pcAccredit = new DevExpress.XtraEditors.PanelControl();
            this.sbAccredit1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.sccIntegration)).BeginInit();
            this.sccIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcIntegration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcAccredit)).BeginInit();
            this.pcAccredit.SuspendLayout();
            this.SuspendLayout();
            // 
            // sccIntegration
            // 
            this.sccIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sccIntegration.Location = new System.Drawing.Point(0, 0);
            this.sccIntegration.Name = "sccIntegration";
            this.sccIntegration.Panel1.Controls.Add(this.nbcIntegration);
            this.sccIntegration.Panel1.Text = "Panel1";
            this.sccIntegration.Panel2.Controls.Add(this.wbIntegration);
            this.sccIntegration.Panel2.Controls.Add(this.pcAccredit);
            this.sccIntegration.Panel2.Text = "Panel2";
            this.sccIntegration.Size = new System.Drawing.Size(666, 493);
            this.sccIntegration.SplitterPosition = 211;
            this.sccIntegration.TabIndex = 0;
            // 
            // nbcIntegration
            // 
            this.nbcIntegration.ActiveGroup = this.nbgJaltario;
            this.nbcIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nbcIntegration.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgJaltario,
            this.nbgTatarstan,
            this.nbgRTS,
            this.nbgMMVB,
            this.nbgEETP});
            this.nbcIntegration.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiAccredit,
            this.nbiWorkWithExplanationDocumentation,
            this.nbiGiveRequest,
            this.nbiWorkWithCount,
            this.nbiGetBackRequest,
            this.nbiSendContract,
            this.nbiRegistr,
            this.nbiLoadNoticeAndDocumentation,
            this.nbiMakeProtocolsFirstParts,
            this.nbiMakeProtocolsSecondParts,
            this.nbiSummingUp,
            this.nbiSendOperatorDraftContract,
            this.nbiSendOperatorContract,
            this.nbiCancelAuction,
            this.nbiChangeNotice});
            this.nbcIntegration.Location = new System.Drawing.Point(0, 0);
            this.nbcIntegration.Name = "nbcIntegration";
            this.nbcIntegration.OptionsNavPane.ExpandedWidth = 284;
            this.nbcIntegration.Size = new System.Drawing.Size(211, 493);
            this.nbcIntegration.TabIndex = 0;
            this.nbcIntegration.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.nbcIntegration_GroupExpanded);
            // 
            // nbgJaltario
            // 
            this.nbgJaltario.Caption = "Сбербанк-АСТ";
            this.nbgJaltario.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAccredit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithExplanationDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGiveRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithCount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGetBackRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRegistr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLoadNoticeAndDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiChangeNotice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCancelAuction),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsFirstParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsSecondParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSummingUp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorDraftContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorContract)});
            this.nbgJaltario.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgJaltario.LargeImage")));
            this.nbgJaltario.Name = "nbgJaltario";
            // 
            // nbiAccredit
            // 
            this.nbiAccredit.Caption = "Аккредитация";
            this.nbiAccredit.Name = "nbiAccredit";
            this.nbiAccredit.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiAccredit.SmallImage")));
            this.nbiAccredit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiAccredit_LinkClicked);
            // 
            // nbiWorkWithExplanationDocumentation
            // 
            this.nbiWorkWithExplanationDocumentation.Appearance.Options.UseTextOptions = true;
            this.nbiWorkWithExplanationDocumentation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiWorkWithExplanationDocumentation.Caption = "Работа с разъяснениями аукционной документации";
            this.nbiWorkWithExplanationDocumentation.Name = "nbiWorkWithExplanationDocumentation";
            this.nbiWorkWithExplanationDocumentation.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiWorkWithExplanationDocumentation.SmallImage")));
            this.nbiWorkWithExplanationDocumentation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiGiveRequest
            // 
            this.nbiGiveRequest.Caption = "Подача заявки на участие";
            this.nbiGiveRequest.Name = "nbiGiveRequest";
            this.nbiGiveRequest.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiGiveRequest.SmallImage")));
            this.nbiGiveRequest.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiWorkWithCount
            // 
            this.nbiWorkWithCount.Caption = "Работа со счетами";
            this.nbiWorkWithCount.Name = "nbiWorkWithCount";
            this.nbiWorkWithCount.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiWorkWithCount.SmallImage")));
            this.nbiWorkWithCount.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiGetBackRequest
            // 
            this.nbiGetBackRequest.Caption = "Отзыв заявки";
            this.nbiGetBackRequest.Name = "nbiGetBackRequest";
            this.nbiGetBackRequest.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiGetBackRequest.SmallImage")));
            this.nbiGetBackRequest.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiSendContract
            // 
            this.nbiSendContract.Appearance.Options.UseTextOptions = true;
            this.nbiSendContract.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiSendContract.Caption = "Отправка оператору контракта (с подписью ЭЦП поставщика)";
            this.nbiSendContract.Name = "nbiSendContract";
            this.nbiSendContract.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSendContract.SmallImage")));
            this.nbiSendContract.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiRegistr
            // 
            this.nbiRegistr.Caption = "Регистрация";
            this.nbiRegistr.Name = "nbiRegistr";
            this.nbiRegistr.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiRegistr.SmallImage")));
            this.nbiRegistr.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiRegistr_LinkClicked);
            this.nbiRegistr.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiLoadNoticeAndDocumentation
            // 
            this.nbiLoadNoticeAndDocumentation.Appearance.Options.UseTextOptions = true;
            this.nbiLoadNoticeAndDocumentation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiLoadNoticeAndDocumentation.Caption = "Публикация извещения и аукционной документации";
            this.nbiLoadNoticeAndDocumentation.Name = "nbiLoadNoticeAndDocumentation";
            this.nbiLoadNoticeAndDocumentation.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiLoadNoticeAndDocumentation.SmallImage")));
            this.nbiLoadNoticeAndDocumentation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiChangeNotice
            // 
            this.nbiChangeNotice.Caption = "Изменить извещение";
            this.nbiChangeNotice.Name = "nbiChangeNotice";
            this.nbiChangeNotice.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiChangeNotice.SmallImage")));
            this.nbiChangeNotice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiCancelAuction
            // 
            this.nbiCancelAuction.Caption = "Отмена аукциона";
            this.nbiCancelAuction.Name = "nbiCancelAuction";
            this.nbiCancelAuction.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiCancelAuction.SmallImage")));
            this.nbiCancelAuction.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiMakeProtocolsFirstParts
            // 
            this.nbiMakeProtocolsFirstParts.Appearance.Options.UseTextOptions = true;
            this.nbiMakeProtocolsFirstParts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiMakeProtocolsFirstParts.Caption = "Формирование протокола 1-х частей заявок";
            this.nbiMakeProtocolsFirstParts.Name = "nbiMakeProtocolsFirstParts";
            this.nbiMakeProtocolsFirstParts.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiMakeProtocolsFirstParts.SmallImage")));
            this.nbiMakeProtocolsFirstParts.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiMakeProtocolsSecondParts
            // 
            this.nbiMakeProtocolsSecondParts.Appearance.Options.UseTextOptions = true;
            this.nbiMakeProtocolsSecondParts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiMakeProtocolsSecondParts.Caption = "Формирование протокола 2-х частей заявок";
            this.nbiMakeProtocolsSecondParts.Name = "nbiMakeProtocolsSecondParts";
            this.nbiMakeProtocolsSecondParts.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiMakeProtocolsSecondParts.SmallImage")));
            this.nbiMakeProtocolsSecondParts.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiSummingUp
            // 
            this.nbiSummingUp.Caption = "Подведение итогов";
            this.nbiSummingUp.Name = "nbiSummingUp";
            this.nbiSummingUp.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSummingUp.SmallImage")));
            this.nbiSummingUp.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiSendOperatorDraftContract
            // 
            this.nbiSendOperatorDraftContract.Appearance.Options.UseTextOptions = true;
            this.nbiSendOperatorDraftContract.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiSendOperatorDraftContract.Caption = "Отправка оператору проекта контракта";
            this.nbiSendOperatorDraftContract.Name = "nbiSendOperatorDraftContract";
            this.nbiSendOperatorDraftContract.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSendOperatorDraftContract.SmallImage")));
            this.nbiSendOperatorDraftContract.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbiSendOperatorContract
            // 
            this.nbiSendOperatorContract.Appearance.Options.UseTextOptions = true;
            this.nbiSendOperatorContract.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbiSendOperatorContract.Caption = "Отправка оператору контракта (с подписью ЭЦП заказчика)";
            this.nbiSendOperatorContract.Name = "nbiSendOperatorContract";
            this.nbiSendOperatorContract.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSendOperatorContract.SmallImage")));
            this.nbiSendOperatorContract.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiItem_LinkClicked);
            // 
            // nbgTatarstan
            // 
            this.nbgTatarstan.Caption = "Система электронных торгов";
            this.nbgTatarstan.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAccredit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithExplanationDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGiveRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithCount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGetBackRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRegistr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLoadNoticeAndDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiChangeNotice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCancelAuction),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsFirstParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsSecondParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSummingUp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorDraftContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorContract)});
            this.nbgTatarstan.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgTatarstan.LargeImage")));
            this.nbgTatarstan.Name = "nbgTatarstan";
            // 
            // nbgRTS
            // 
            this.nbgRTS.Caption = "ЭТП  РТС";
            this.nbgRTS.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAccredit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithExplanationDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGiveRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithCount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGetBackRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRegistr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLoadNoticeAndDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiChangeNotice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCancelAuction),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsFirstParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsSecondParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSummingUp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorDraftContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorContract)});
            this.nbgRTS.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgRTS.LargeImage")));
            this.nbgRTS.Name = "nbgRTS";
            // 
            // nbgMMVB
            // 
            this.nbgMMVB.Caption = "ЭТП ММВБ";
            this.nbgMMVB.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAccredit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithExplanationDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGiveRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithCount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGetBackRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRegistr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLoadNoticeAndDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiChangeNotice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCancelAuction),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsFirstParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsSecondParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSummingUp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorDraftContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorContract)});
            this.nbgMMVB.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgMMVB.LargeImage")));
            this.nbgMMVB.Name = "nbgMMVB";
            // 
            // nbgEETP
            // 
            this.nbgEETP.Appearance.Options.UseTextOptions = true;
            this.nbgEETP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbgEETP.Caption = "Единая электронная торговая площадка";
            this.nbgEETP.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiAccredit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithExplanationDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGiveRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiWorkWithCount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiGetBackRequest),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRegistr),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiLoadNoticeAndDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiChangeNotice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiCancelAuction),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsFirstParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiMakeProtocolsSecondParts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSummingUp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorDraftContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSendOperatorContract)});
            this.nbgEETP.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbgEETP.LargeImage")));
            this.nbgEETP.Name = "nbgEETP";
            // 
            // wbIntegration
            // 
            this.wbIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbIntegration.Location = new System.Drawing.Point(0, 0);
            this.wbIntegration.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbIntegration.Name = "wbIntegration";
            this.wbIntegration.Size = new System.Drawing.Size(449, 493);
            this.wbIntegration.TabIndex = 0;
            this.wbIntegration.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbIntegration_DocumentCompleted);
            // 
            // pcAccredit
            // 
            this.pcAccredit.Appearance.BackColor = System.Drawing.Color.White;
            this.pcAccredit.Appearance.ForeColor = System.Drawing.Color.White;
            this.pcAccredit.Appearance.Options.UseBackColor = true;
            this.pcAccredit.Controls.Add(this.sbAccredit1);
            this.pcAccredit.Location = new System.Drawing.Point(0, 0);
            this.pcAccredit.Name = "pcAccredit";
            this.pcAccredit.Size = new System.Drawing.Size(999, 777);
            this.pcAccredit.TabIndex = 1;
            this.pcAccredit.Visible = false;
            // 
            // sbAccredit1
            // 
            this.sbAccredit1.Location = new System.Drawing.Point(23, 30);
            this.sbAccredit1.Name = "sbAccredit1";
            this.sbAccredit1.Size = new System.Drawing.Size(236, 35);
            this.sbAccredit1.TabIndex = 2;
            this.sbAccredit1.Text = "Подача заявки на аккредитацию";
            this.sbAccredit1.Click += new System.EventHandler(this.sbAccredit1_Click);
            // 
            // ucIntegrationWithMarketPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sccIntegration);
            this.Name = "ucIntegrationWithMarketPlace";
            this.Size = new System.Drawing.Size(666, 493);
            this.Load += new System.EventHandler(this.ucIntegrationWithMarketPlace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sccIntegration)).EndInit();
            this.sccIntegration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nbcIntegration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcAccredit)).EndInit();
            this.pcAccredit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Переменные для проверки интеграции

        /// <summary>
        /// Ссылка для интеграции со Сбербанком
        /// </summary>
        private const string sber = "\\Html\\MarketPlace\\sber.html";
        /// <summary>
        /// Ссылка для интеграции с ETP
        /// </summary>
        private const string eetp = "\\Html\\MarketPlace\\eetp.html";
        /// <summary>
        /// Ссылка для интеграции с MMBV
        /// </summary>
        private const string mmvb = "\\Html\\MarketPlace\\etpmmvb.html";
        /// <summary>
        /// Ссылка для интеграции с РТС
        /// </summary>
        private const string rts = "\\Html\\MarketPlace\\rts.html";
        /// <summary>
        /// Ссылка для интеграции с Zakaz.RF
        /// </summary>
        private const string zakazrf = "\\Html\\MarketPlace\\zakazrf.html";
        /// <summary>
        /// Ссылка для аккредитации
        /// </summary>
        private const string accredit = "\\Html\\MarketPlace\\accredit.html";

        private DevExpress.XtraEditors.SplitContainerControl sccIntegration;
        public DevExpress.XtraNavBar.NavBarControl nbcIntegration;
        public DevExpress.XtraEditors.PanelControl pcAccredit;
        public DevExpress.XtraNavBar.NavBarGroup nbgJaltario;
        public DevExpress.XtraNavBar.NavBarGroup nbgEETP;
        public System.Windows.Forms.WebBrowser wbIntegration;
        public DevExpress.XtraNavBar.NavBarItem nbiAccredit;
        public DevExpress.XtraNavBar.NavBarItem nbiWorkWithExplanationDocumentation;
        public DevExpress.XtraNavBar.NavBarItem nbiGiveRequest;
        public DevExpress.XtraNavBar.NavBarItem nbiWorkWithCount;
        public DevExpress.XtraNavBar.NavBarItem nbiGetBackRequest;
        public DevExpress.XtraNavBar.NavBarItem nbiSendContract;
        public DevExpress.XtraNavBar.NavBarGroup nbgTatarstan;
        public DevExpress.XtraNavBar.NavBarGroup nbgMMVB;
        public DevExpress.XtraNavBar.NavBarGroup nbgRTS;
        public DevExpress.XtraNavBar.NavBarItem nbiRegistr;
        public DevExpress.XtraNavBar.NavBarItem nbiLoadNoticeAndDocumentation;
        public DevExpress.XtraNavBar.NavBarItem nbiMakeProtocolsFirstParts;
        public DevExpress.XtraNavBar.NavBarItem nbiMakeProtocolsSecondParts;
        public DevExpress.XtraNavBar.NavBarItem nbiSummingUp;
        public DevExpress.XtraNavBar.NavBarItem nbiSendOperatorDraftContract;
        public DevExpress.XtraNavBar.NavBarItem nbiSendOperatorContract;
        private DevExpress.XtraNavBar.NavBarItem nbiCancelAuction;
        private DevExpress.XtraNavBar.NavBarItem nbiChangeNotice;
        private DevExpress.XtraEditors.SimpleButton sbAccredit1;

        #endregion

        #region Members

        // Создаем DataTable для хранения данных об организации
        private System.Data.DataTable dt = null;
        // Создаем DataTable для хранения данных пользователя
        private System.Data.DataTable dtEmp = null;
        // Группа действий для панели
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupAction = null;
        // Группа действий с веб-страницей
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupWebPage = null;
        /// <summary>
        /// Стартовая ссылка для аккредитации
        /// </summary>
        private string startAccredit = null;
        /// <summary>
        /// Показывает первичную загрузку контрола
        /// </summary>
        private bool isFirstLoad;
        /// <summary>
        /// Определяет тип интеграции в ЭТП
        /// </summary>
        private int marketPlace;
        #endregion

        #region Constructors

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public ucIntegrationWithMarketPlace()
        {
            this.InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            isFirstLoad = true;
        }

        #endregion

        #region IChildContainerForm Members
        /// <summary>
        /// Обновление контрола интеграции с ЭТП
        /// </summary>
        public override void update()
        {
            this.TypeControl = typeof(ucIntegrationWithMarketPlace);
            ucb = this;
            this.fillNavBar();
            this.nbgJaltario.Expanded = false;
            this.nbgEETP.Expanded = false;
            this.nbgTatarstan.Expanded = false;
            this.nbgMMVB.Expanded = false;
            this.nbgRTS.Expanded = false;
            this.getStartPage();
            this.groupAction.Visible = false;
            this.groupWebPage.Visible = true;
            if (this.wbIntegration.CanGoBack)
            {
                int buttonBackID = 65536;
                this.groupWebPage.Ribbon.Items.FindById(buttonBackID).Enabled = true;
            }
            else
            {
                int buttonBackID = 65536;
                this.groupWebPage.Ribbon.Items.FindById(buttonBackID).Enabled = false;
            }

            if (this.wbIntegration.CanGoForward)
            {
                int buttonForwardID = 65535;
                this.groupWebPage.Ribbon.Items.FindById(buttonForwardID).Enabled = true;
            }
            else
            {
                int buttonForwardID = 65535;
                this.groupWebPage.Ribbon.Items.FindById(buttonForwardID).Enabled = false;
            }

            int buttonStopID = 65533;
            this.groupWebPage.Ribbon.Items.FindById(buttonStopID).Enabled = false;
            int botInputDataID = 65531;
            this.groupAction.Ribbon.Items.FindById(botInputDataID).Enabled = false;
        }
        #endregion



        #region NavBarInit
        /// <summary>
        /// Метод для отображения и сокрытия групп NavBarControl в соответствии 
        /// с ролью пользователя
        /// </summary>
        public void fillNavBar()
        {
            if (userType == userTypes.customer)
            {
                this.nbiAccredit.Visible = false;
                this.nbiWorkWithExplanationDocumentation.Visible = false;
                this.nbiGiveRequest.Visible = false;
                this.nbiWorkWithCount.Visible = false;
                this.nbiGetBackRequest.Visible = false;
                this.nbiSendContract.Visible = false;
                this.nbiRegistr.Visible = true;
                this.nbiLoadNoticeAndDocumentation.Visible = true;
                this.nbiMakeProtocolsFirstParts.Visible = true;
                this.nbiMakeProtocolsSecondParts.Visible = true;
                this.nbiSummingUp.Visible = true;
                this.nbiSendOperatorDraftContract.Visible = true;
                this.nbiSendOperatorContract.Visible = true;
            }
            else
            {
                this.nbiAccredit.Visible = true;
                this.nbiWorkWithExplanationDocumentation.Visible = true;
                this.nbiGiveRequest.Visible = true;
                this.nbiWorkWithCount.Visible = true;
                this.nbiGetBackRequest.Visible = true;
                this.nbiSendContract.Visible = true;
                this.nbiRegistr.Visible = false;
                this.nbiLoadNoticeAndDocumentation.Visible = false;
                this.nbiMakeProtocolsFirstParts.Visible = false;
                this.nbiMakeProtocolsSecondParts.Visible = false;
                this.nbiSummingUp.Visible = false;
                this.nbiSendOperatorDraftContract.Visible = false;
                this.nbiSendOperatorContract.Visible = false;
            }
        }
        #endregion

        #region Внешние функции
        /// <summary>
        /// Метод определяет закрытие контрола
        /// </summary>
        public void closePage()
        {
            wbIntegration.Stop();
        }
        /// <summary>
        /// Метод открывает контрол в отдельном окне
        /// </summary>
        public void expandPage()
        {
            frmIntegrationExpandedView form = new frmIntegrationExpandedView(this);
            form.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }
        /// <summary>
        /// Меотод переходит на следующую страницу на веб-странице
        /// </summary>
        public void nextPage()
        {
            wbIntegration.GoForward();

            int buttonClosePageID = 65533;
            groupWebPage.Ribbon.Items.FindById(buttonClosePageID).Enabled = true;
        }
        /// <summary>
        /// Метод возвращается на предыдущую страницу на веб-странице
        /// </summary>
        public void prevPage()
        {
            wbIntegration.GoBack();

            int buttonClosePageID = 65533;
            groupWebPage.Ribbon.Items.FindById(buttonClosePageID).Enabled = true;
        }
        /// <summary>
        /// Метод вносит значения в поля для аккредитации
        /// </summary>
        public void accreditInputData()
        {
            // Создаем DataTable для хранения данных об организации
            dt = new System.Data.DataTable();
            // Создаем DataTable для хранения данных пользователя
            dtEmp = new System.Data.DataTable();

            dt = query.ql.ExecuteQuery("SELECT * FROM consOrganizationTable");
            if (dt.Rows.Count == 0)
                return;

            string id = dt.Rows[0]["EmployeeEcpID"].ToString();
            string conditionEmp = "SELECT * FROM consEmployeeTable WHERE ID = @ID";
            System.Collections.SortedList slEmpParams = new System.Collections.SortedList();
            slEmpParams.Add("@ID", id);
            dtEmp = query.ql.ExecuteQuery(conditionEmp, slEmpParams);

            // Информация о Поставщике
            // ИНН
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inn").
                InnerText = dt.Rows[0]["INN"].ToString();

            // КПП
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_kpp").
                InnerText = dt.Rows[0]["KPP"].ToString();

            // Полное фирменное наименование
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_FullName").
                InnerText = dt.Rows[0]["FullName"].ToString();

            // Сокращенное фирменное наименование
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_NickName").
                InnerText = dt.Rows[0]["Name"].ToString();

            // Телефон юридического лица
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_PhoneBU").
                InnerText = dt.Rows[0]["Phone"].ToString();

            // Факс
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_Fax").
                InnerText = dt.Rows[0]["Fax"].ToString();

            // Почтовый ящик организации
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inpEmail").
                InnerText = dt.Rows[0]["Mail"].ToString();

            // Информация для заполнения адреса фактического местонахождения
            // Почтовый индекс
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_factPostCode").
                InnerText = dt.Rows[0]["PostCode"].ToString();

            // Субъект Федерации
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_region").
                InnerText = dt.Rows[0]["Region"].ToString();

            // Населенный пункт
            wbIntegration.Document.GetElementById("city").InnerText =
                dt.Rows[0]["City"].ToString();

            // Улица:
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_street").InnerText =
                dt.Rows[0]["Street"].ToString();

            // Дом
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_dom").InnerText =
                dt.Rows[0]["Home"].ToString();

            // Офис
            wbIntegration.Document.GetElementById("flat").
                InnerText = dt.Rows[0]["Office"].ToString();

            // Информация для заполнения адреса местонахождения
            // Почтовый индекс
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_factPostCode").
                InnerText = dt.Rows[0]["pPostCode"].ToString();

            // Субъект Федерации
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_region").
                InnerText = dt.Rows[0]["pRegion"].ToString();

            // Населенный пункт
            wbIntegration.Document.GetElementById("city").InnerText =
                dt.Rows[0]["pCity"].ToString();

            // Улица:
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_street").InnerText =
                dt.Rows[0]["pStreet"].ToString();

            // Дом
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_dom").InnerText =
                dt.Rows[0]["pHome"].ToString();

            // Офис
            wbIntegration.Document.GetElementById("flat").
                InnerText = dt.Rows[0]["pOffice"].ToString();

            // Информация для заполнения банковского счета
            // Номер банковского счета
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_Account").
                InnerText = dt.Rows[0]["SettlementAccount"].ToString();

            // Личный счет гражданина в банке
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_FaceAccount").
                InnerText = dt.Rows[0]["PersonalAccount"].ToString();

            // Корреспондентский счет банка
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_CorrAccount").
                InnerText = dt.Rows[0]["CorrespondentAccount"].ToString();

            // БИК
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_bik").
                InnerText = dt.Rows[0]["BIK"].ToString();

            // Наименование банка
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BName").
                InnerText = dt.Rows[0]["BankName"].ToString();

            // Адрес банка
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BAddress").
                InnerText = dt.Rows[0]["BankAddress"].ToString();

            if (dtEmp.Rows.Count == 0)
                return;

            // Информация об аккредитованном сотруднике
            // Фамилия
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_lName").
                InnerText = dtEmp.Rows[0]["LastName"].ToString();

            // Имя
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_fName").
                InnerText = dtEmp.Rows[0]["FirstName"].ToString();

            // Отчество
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_mName").
                InnerText = dtEmp.Rows[0]["SecondName"].ToString();
                
            // Должность
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text1").
                InnerText = dtEmp.Rows[0]["Position"].ToString();

            // Email
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text3").
                InnerText = dtEmp.Rows[0]["Email"].ToString();

            // Контактный телефон
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text4").
                InnerText = dtEmp.Rows[0]["PhoneNumber"].ToString();
        }
        /// <summary>
        /// Метод очищает поля для аккредитации
        /// </summary>
        public void accreditClearData()
        {
            // Информация о Поставщике
            // ИНН
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inn").
                InnerText = "";

            // КПП
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_kpp").
                InnerText = "";

            // Полное фирменное наименование
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_FullName").
                InnerText = "";

            // Сокращенное фирменное наименование
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_NickName").
                InnerText = "";

            // Телефон юридического лица
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_PhoneBU").
                InnerText = "";

            // Факс
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_Fax").
                InnerText = "";

            // Почтовый ящик организации
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_SupplierBuInfo_inpEmail").
                InnerText = "";

            // Информация для заполнения адреса фактического местонахождения
            // Почтовый индекс
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_factPostCode").
                InnerText = "";

            // Субъект Федерации
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_region").
                InnerText = "";

            // Населенный пункт
            wbIntegration.Document.GetElementById("city").InnerText = "";

            // Улица:
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_street").
                InnerText = "";

            // Дом
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr_dom").
                InnerText = "";

            // Офис
            wbIntegration.Document.GetElementById("flat").
                InnerText = "";

            // Информация для заполнения адреса местонахождения
            // Почтовый индекс
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_factPostCode").
                InnerText = "";

            // Субъект Федерации
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_region").
                InnerText = "";

            // Населенный пункт
            wbIntegration.Document.GetElementById("city").InnerText ="";

            // Улица:
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_street").
                InnerText = "";

            // Дом
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_kladr1_dom").
                InnerText = "";

            // Офис
            wbIntegration.Document.GetElementById("flat").
                InnerText = "";

            // Информация для заполнения банковского счета
            // Номер банковского счета
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_Account").
                InnerText = "";

            // Личный счет гражданина в банке
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_FaceAccount").
                InnerText = "";

            // Корреспондентский счет банка
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_CorrAccount").
                InnerText = "";

            // БИК
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_bik").
                InnerText = "";

            // Наименование банка
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BName").
                InnerText = "";

            // Адрес банка
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtBankAccountInfo_BAddress").
                InnerText = "";

            // Информация об аккредитованном сотруднике
            // Фамилия
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_lName").
                InnerText = "";

            // Имя
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_fName").
                InnerText = "";

            // Отчество
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_mName").
                InnerText = "";

            // Должность
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text1").
                InnerText = "";

            // Email
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text3").
                InnerText = "";

            // Контактный телефон
            wbIntegration.Document.GetElementById("ctl00_ctl00_phWorkZone_phDocumentZone_nbtPersonInfo_Text4").
                InnerText = "";
        }

        #endregion

        #region Внутренние функции
        /// <summary>
        /// Метод инициализирует элементы ribbon-панели
        /// </summary>
        public override void initRibbon()
        {
            if (isFirstLoad)
            {
                pageHome = Torbetra.AdminConsole.MenuControl.InitPage();

                groupWebPage = Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Веб страница");
                DevExpress.XtraBars.BarButtonItem buttonBack = Torbetra.AdminConsole.MenuControl.NewItem("Назад", RibbonIcons.Back, pagePrev);
                buttonBack.Id = 65536;
                DevExpress.XtraBars.BarButtonItem buttonForward = Torbetra.AdminConsole.MenuControl.NewItem("Вперед", RibbonIcons.Forward, pageNext);
                buttonForward.Id = 65535;
                DevExpress.XtraBars.BarButtonItem buttonRefresh = Torbetra.AdminConsole.MenuControl.NewItem("Обновить", RibbonIcons.Refresh, Refresh);
                buttonRefresh.Id = 65534;
                DevExpress.XtraBars.BarButtonItem buttonClosePage = Torbetra.AdminConsole.MenuControl.NewItem("Остановить", RibbonIcons.Wrong, pageClose);
                buttonClosePage.Id = 65533;

                DevExpress.XtraBars.BarButtonItem buttonExpandPage = Torbetra.AdminConsole.MenuControl.NewItem("Развернуть на весь экран", RibbonIcons.FullScreen, pageExpand);
                buttonExpandPage.Id = 65530;

                groupAction = Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Действия");
                DevExpress.XtraBars.BarButtonItem buttonInputData = Torbetra.AdminConsole.MenuControl.NewItem("Ввод данных", RibbonIcons.btnComplaintEdit_LargeGlyph, inputDataAccredit);
                buttonInputData.Id = 65532;
                DevExpress.XtraBars.BarButtonItem buttonClearData = Torbetra.AdminConsole.MenuControl.NewItem("Очистить", RibbonIcons.Wrong, clearDataAccredit);
                buttonClearData.Id = 65531;
                Torbetra.AdminConsole.MenuControl.NewItem("Подписать файл", RibbonIcons.ico32_AssignFile, AssignFile);
                base.initRibbon();
                isFirstLoad = false;
            }
        }
        private void AssignFile(object sender, EventArgs e)
        {
            formSignFile form = new formSignFile();
            form.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        private void ucIntegrationWithMarketPlace_Load(object sender, EventArgs e)
        {
            fillNavBar();
            getStartPage();
            // Обновление главного меню
            UpdateMainMenu();
        }
        #endregion

        #region Интегрированная Веб-Страница
        //Загрузка стартовой страницы
        private void getStartPage()
        {          
            pcAccredit.Hide();
            wbIntegration.Show();
            wbIntegration.Navigate(System.Windows.Forms.Application.StartupPath + "\\Html\\MarketPlace\\index.html");
        }

        //Внесение данных для аккредитации
        private void inputDataAccredit(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            accreditInputData();
            int buttonClearID = 65531;
            groupAction.Ribbon.Items.FindById(buttonClearID).Enabled = true;
            int buttonInputID = 65532;
            groupAction.Ribbon.Items.FindById(buttonInputID).Enabled = false;
        }
        //Очистка данных для аккредитации
        private void clearDataAccredit(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            accreditClearData();
            int buttonClearID = 65531;
            groupAction.Ribbon.Items.FindById(buttonClearID).Enabled = false;
            int buttonInputID = 65532;
            groupAction.Ribbon.Items.FindById(buttonInputID).Enabled = true;
        }
        //Обновление веб-страницы
        private void Refresh(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            wbIntegration.Refresh();
            int buttonStopID = 65533;
            groupWebPage.Ribbon.Items.FindById(buttonStopID).Enabled = true;
        }
        //Переход на следующую страницу
        private void pageNext(Object sender, EventArgs e)
        {
            nextPage();
            this.groupAction.Visible = false;
        }
        //Возвращение на предыдущую страницу
        private void pagePrev(Object sender, EventArgs e)
        {
            prevPage();
            this.groupAction.Visible = false;
        }
        /// <summary>
        /// Закрытие веб-страницы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageClose(Object sender, EventArgs e)
        {
            closePage();
        }
        /// <summary>
        /// Развернуть контрол на весь экран
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageExpand(Object sender, EventArgs e)
        {
            expandPage();
        }

        #region NavBarInit
        /// <summary>
        /// Сокрытие и появление страниц, при нажатии на строку NavBarControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nbcIntegration_GroupExpanded(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            pcAccredit.Hide();
            wbIntegration.Show();

            switch (((DevExpress.XtraNavBar.ComponentCollectionItem)e.Group).Name)
            {
                case "nbgJaltario":
                    {
                        nbgEETP.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgRTS.Expanded = false;
                        groupWebPage.Visible = true;
                        this.groupAction.Visible = false;
                        wbIntegration.Navigate(
                            System.Windows.Forms.Application.StartupPath + sber);
                        break;
                    }
                case "nbgTatarstan":
                    {
                        nbgEETP.Expanded = false;
                        nbgJaltario.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgRTS.Expanded = false;
                        groupWebPage.Visible = true;
                        this.groupAction.Visible = false;
                        wbIntegration.Navigate(
                            System.Windows.Forms.Application.StartupPath + zakazrf);
                        break;
                    }
                case "nbgMMVB":
                    {
                        nbgEETP.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgJaltario.Expanded = false;
                        nbgRTS.Expanded = false;
                        groupWebPage.Visible = true;
                        this.groupAction.Visible = false;
                        wbIntegration.Navigate(System.Windows.Forms.Application.StartupPath + mmvb);
                        break;
                    }
                case "nbgRTS":
                    {
                        nbgEETP.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgJaltario.Expanded = false;
                        groupWebPage.Visible = true;
                        this.groupAction.Visible = false;
                        wbIntegration.Navigate(System.Windows.Forms.Application.StartupPath + rts);
                        break;
                    }
                case "nbgEETP":
                    {
                        nbgJaltario.Expanded = false;
                        nbgTatarstan.Expanded = false;
                        nbgMMVB.Expanded = false;
                        nbgRTS.Expanded = false;
                        groupWebPage.Visible = true;
                        this.groupAction.Visible = false;
                        wbIntegration.Navigate(System.Windows.Forms.Application.StartupPath + eetp);
                        break;
                    }
            }
        }
        //Нажатие на страницу - Аккредитация
        private void nbiAccredit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            pcAccredit.Show();
            wbIntegration.Hide();
        }
        //Остальные страницыы
        private void nbiItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            pcAccredit.Hide();
            wbIntegration.Show();
        }

        #endregion
        /// <summary>
        /// Загрузка завершена
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wbIntegration_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            if (wbIntegration.ReadyState != System.Windows.Forms.WebBrowserReadyState.Complete)
                return;
            if (e.Url.ToString() == "http://www.jaltario-ast.ru/SupplierRequest.aspx")
                groupAction.Visible = true;
            else
                groupAction.Visible = false;

            int buttonStopID = 65533;
            int buttonRefreshID = 65534;
            groupWebPage.Ribbon.Items.FindById(buttonStopID).Enabled = false;
            groupWebPage.Ribbon.Items.FindById(buttonRefreshID).Enabled = true;

            if (wbIntegration.CanGoBack)
            {
                int buttonBackID = 65536;
                groupWebPage.Ribbon.Items.FindById(buttonBackID).Enabled = true;
            }
            else
            {
                int buttonBackID = 65536;
                groupWebPage.Ribbon.Items.FindById(buttonBackID).Enabled = false;
            }

            if (wbIntegration.CanGoForward)
            {
                int buttonForwardID = 65535;
                groupWebPage.Ribbon.Items.FindById(buttonForwardID).Enabled = true;
            }
            else
            {
                int buttonForwardID = 65535;
                groupWebPage.Ribbon.Items.FindById(buttonForwardID).Enabled = false;
            }
            // Для работы с датой аккредитации
            string convertedURL = e.Url.LocalPath.Remove(0, System.Windows.Forms.Application.StartupPath.Length);
            if (convertedURL == sber || convertedURL == eetp || convertedURL == rts
                || convertedURL == mmvb|| convertedURL == zakazrf)
            {
                // Получение даты начала аккредитации
                System.Windows.Forms.HtmlElement hid_date = wbIntegration.Document.GetElementById("hid_date");
                hid_date.Click += new System.Windows.Forms.HtmlElementEventHandler(ucIntegrationWithMarketPlace_GetDate);

                switch (e.Url.LocalPath.Remove(0, System.Windows.Forms.Application.StartupPath.Length))
                {
                    case sber:
                        {
                            marketPlace = 0;
                            break;
                        }
                    case eetp:
                        {
                            marketPlace = 1;
                            break;
                        }
                    case zakazrf:
                        {
                            marketPlace = 2;
                            break;
                        }
                    case mmvb:
                        {
                            marketPlace = 3;
                            break;
                        }
                    case rts:
                        {
                            marketPlace = 4;
                            break;
                        }
                }
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Collections.SortedList slParams = new System.Collections.SortedList();
                slParams.Add("@IDMarketPlace", marketPlace);
                dt = query.ql.ExecuteQuery("SELECT * FROM consMarketPlacesTable WHERE IDMarketPlace = @IDMarketPlace", slParams);
                if (dt.Rows.Count != 0)
                {
                    wbIntegration.Document.GetElementById("date").InnerText = dt.Rows[0]["StartAccredit"].ToString();
                    fillDates(dt.Rows[0]["StartAccredit"].ToString());
                }
            }
        }
        /// <summary>
        /// Метод для изменения даты аккредитации
        /// </summary>
        /// <param name="idMarketPlace">ID маркет плейса</param>
        /// <param name="date">Дата</param>
        public void editDateModified(int idMarketPlace, string date)
        {
            string queryInsert = "INSERT INTO consMarketPlacesTable (IDMarketPlace, StartAccredit) VALUES (@IDMarketPlace, @StartAccredit)";
            string queryUpdate = "UPDATE consMarketPlacesTable SET StartAccredit = @StartAccredit WHERE IDMarketPlace = @IDMarketPlace";
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Collections.SortedList slParams = new System.Collections.SortedList();
            slParams.Add("@IDMarketPlace", idMarketPlace);
            dt = query.ql.ExecuteQuery("SELECT * FROM consMarketPlacesTable WHERE IDMarketPlace = @IDMarketPlace", slParams);
            System.Collections.SortedList slWriteParams = new System.Collections.SortedList();
            slWriteParams.Add("@IDMarketPlace", idMarketPlace);
            slWriteParams.Add("@StartAccredit", date);
            if (dt.Rows.Count == 0)
                query.ql.ExecuteQuery(queryInsert, slWriteParams);
            else
                query.ql.ExecuteQuery(queryUpdate, slWriteParams);
            fillDates(date);
        }
        /// <summary>
        /// Заполнение остальных дат
        /// </summary>
        /// <param name="start_date">Дата начала регистрации</param>
        public void fillDates(string start_date)
        {
            DateTime reg_date;
            if (!DateTime.TryParse(start_date, out reg_date))
                return;
            DateTime ac_date_30month = reg_date.AddYears(2);
            ac_date_30month = ac_date_30month.AddMonths(6);
            DateTime ac_date_90month = ac_date_30month.AddMonths(3);
            DateTime ac_end_date = ac_date_90month.AddMonths(3);
            wbIntegration.Document.GetElementById("ac_date").InnerText = reg_date.ToShortDateString();
            wbIntegration.Document.GetElementById("impossible").InnerText = ac_date_90month.ToShortDateString();
            wbIntegration.Document.GetElementById("ac_chance").InnerText = ac_date_30month.ToShortDateString();
            wbIntegration.Document.GetElementById("ac_end").InnerText = ac_end_date.ToShortDateString();
            System.Windows.Forms.HtmlElement radio = wbIntegration.Document.GetElementById("accredit_presence");
            radio.OuterHtml = radio.OuterHtml.Insert(radio.OuterHtml.LastIndexOf(">"), " checked");
        }

        private void ucIntegrationWithMarketPlace_GetDate(object sender, EventArgs e)
        {
            startAccredit = wbIntegration.Document.GetElementById("date").GetAttribute("value");
            DateTime parsedDate;
            if (!DateTime.TryParse(startAccredit, out parsedDate))
                return;
            editDateModified(marketPlace, startAccredit);
        }

        private void nbiRegistr_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            groupWebPage.Visible = true;
            switch (((DevExpress.XtraNavBar.ComponentCollectionItem)e.Link.Group).Name)
            {
                case "nbgJaltario":
                    {
                        wbIntegration.Navigate("http://www.jaltario-ast.ru/" + "CustomerRequest.aspx");
                        break;
                    }
                case "nbgTatarstan":
                    {
                        wbIntegration.Navigate("https://web-ppo.zakazrf.ru/" + "Registration.aspx");
                        break;
                    }
                case "nbgMMVB":
                    {
                        wbIntegration.Navigate("http://auction.micex-pfo.ru/account/registration/" +
                            "introduction/formType/customer/");
                        break;
                    }
                case "nbgRTS":
                    {
                        wbIntegration.Navigate("https://supplier-web.rts-tender.ru/" + "Registration.aspx");
                        break;
                    }
                case "nbgEETP":
                    {
                        wbIntegration.Navigate("https://etp.roseltorg.ru/authentication/register/" +
                            "role/customer");
                        break;
                    }
            }
        }

        private void sbAccredit1_Click(object sender, EventArgs e)
        {
            formAccreditWizard form = new formAccreditWizard(query);
            form.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }


        #endregion

    }
}
