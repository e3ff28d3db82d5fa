namespace Consulting {
    public partial class formSupplierInfo : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Lays out the address, bank, contact, document and director pages; ceEqual starts
        /// checked.
        /// </summary>
        private void InitializeComponentPart2() {
            // 
            // labelControl55
            // 
            this.labelControl55.Text = "*";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Appearance.Options.UseBackColor = true;
            this.labelControl54.Appearance.Options.UseForeColor = true;
            this.labelControl54.Location = new System.Drawing.Point(311, 285);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(6, 13);
            this.labelControl54.TabIndex = 34;
            this.labelControl54.Text = "*";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl53.Appearance.Options.UseBackColor = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(311, 355);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(6, 13);
            this.labelControl53.TabIndex = 34;
            this.labelControl53.Text = "*";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl51.Appearance.Options.UseBackColor = true;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(97, 355);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(6, 13);
            this.labelControl51.TabIndex = 34;
            this.labelControl51.Text = "*";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl49.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl49.Appearance.Options.UseBackColor = true;
            this.labelControl49.Appearance.Options.UseForeColor = true;
            this.labelControl49.Location = new System.Drawing.Point(97, 213);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(6, 13);
            this.labelControl49.TabIndex = 34;
            this.labelControl49.Text = "*";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl46.Appearance.Options.UseBackColor = true;
            this.labelControl46.Appearance.Options.UseForeColor = true;
            this.labelControl46.Location = new System.Drawing.Point(97, 173);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(6, 13);
            this.labelControl46.TabIndex = 34;
            this.labelControl46.Text = "*";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Location = new System.Drawing.Point(353, 391);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(37, 13);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "Индекс";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Location = new System.Drawing.Point(191, 392);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(49, 13);
            this.labelControl16.TabIndex = 27;
            this.labelControl16.Text = "Квартира";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Location = new System.Drawing.Point(19, 391);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(20, 13);
            this.labelControl17.TabIndex = 26;
            this.labelControl17.Text = "Дом";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl18.Appearance.Options.UseBackColor = true;
            this.labelControl18.Location = new System.Drawing.Point(264, 353);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(31, 13);
            this.labelControl18.TabIndex = 29;
            this.labelControl18.Text = "Улица";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl19.Appearance.Options.UseBackColor = true;
            this.labelControl19.Location = new System.Drawing.Point(19, 353);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(31, 13);
            this.labelControl19.TabIndex = 32;
            this.labelControl19.Text = "Город";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Location = new System.Drawing.Point(264, 285);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(35, 13);
            this.labelControl20.TabIndex = 31;
            this.labelControl20.Text = "Регион";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Location = new System.Drawing.Point(19, 285);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(37, 13);
            this.labelControl21.TabIndex = 30;
            this.labelControl21.Text = "Страна";
            // 
            // ptePostCode
            // 
            this.ptePostCode.Location = new System.Drawing.Point(432, 387);
            this.ptePostCode.Name = "ptePostCode";
            this.ptePostCode.Properties.MaxLength = 6;
            this.ptePostCode.Size = new System.Drawing.Size(80, 20);
            this.ptePostCode.TabIndex = 21;
            // 
            // pteOffice
            // 
            this.pteOffice.Location = new System.Drawing.Point(264, 388);
            this.pteOffice.Name = "pteOffice";
            this.pteOffice.Properties.MaxLength = 10;
            this.pteOffice.Size = new System.Drawing.Size(71, 20);
            this.pteOffice.TabIndex = 20;
            // 
            // pteHome
            // 
            this.pteHome.Location = new System.Drawing.Point(109, 388);
            this.pteHome.Name = "pteHome";
            this.pteHome.Properties.MaxLength = 10;
            this.pteHome.Size = new System.Drawing.Size(58, 20);
            this.pteHome.TabIndex = 19;
            // 
            // pteStreet
            // 
            this.pteStreet.Location = new System.Drawing.Point(323, 352);
            this.pteStreet.Name = "pteStreet";
            this.pteStreet.Properties.MaxLength = 50;
            this.pteStreet.Size = new System.Drawing.Size(189, 20);
            this.pteStreet.TabIndex = 22;
            // 
            // pteCity
            // 
            this.pteCity.Location = new System.Drawing.Point(109, 350);
            this.pteCity.Name = "pteCity";
            this.pteCity.Properties.MaxLength = 50;
            this.pteCity.Size = new System.Drawing.Size(131, 20);
            this.pteCity.TabIndex = 25;
            // 
            // pteRegion
            // 
            this.pteRegion.Location = new System.Drawing.Point(323, 281);
            this.pteRegion.Name = "pteRegion";
            this.pteRegion.Properties.MaxLength = 50;
            this.pteRegion.Size = new System.Drawing.Size(189, 20);
            this.pteRegion.TabIndex = 24;
            // 
            // pteCountry
            // 
            this.pteCountry.Location = new System.Drawing.Point(109, 281);
            this.pteCountry.Name = "pteCountry";
            this.pteCountry.Properties.MaxLength = 50;
            this.pteCountry.Size = new System.Drawing.Size(82, 20);
            this.pteCountry.TabIndex = 23;
            // 
            // ceEqual
            // 
            this.ceEqual.EditValue = true;
            this.ceEqual.Location = new System.Drawing.Point(142, 232);
            this.ceEqual.Name = "ceEqual";
            this.ceEqual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ceEqual.Properties.Appearance.Options.UseBackColor = true;
            this.ceEqual.Properties.Caption = "";
            this.ceEqual.Size = new System.Drawing.Size(21, 19);
            this.ceEqual.TabIndex = 18;
            this.ceEqual.CheckedChanged += new System.EventHandler(this.ceEqual_CheckedChanged);
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl38.Appearance.Options.UseBackColor = true;
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Location = new System.Drawing.Point(16, 52);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(118, 13);
            this.labelControl38.TabIndex = 12;
            this.labelControl38.Text = "Юридический адрес";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl36.Appearance.Options.UseBackColor = true;
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Location = new System.Drawing.Point(16, 235);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(98, 13);
            this.labelControl36.TabIndex = 12;
            this.labelControl36.Text = "Почтовый адрес";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl35.Appearance.Options.UseBackColor = true;
            this.labelControl35.Location = new System.Drawing.Point(169, 235);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(136, 13);
            this.labelControl35.TabIndex = 12;
            this.labelControl35.Text = "Совпадает с юридическим";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Location = new System.Drawing.Point(353, 213);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(37, 13);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "Индекс";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Location = new System.Drawing.Point(191, 211);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(49, 13);
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "Квартира";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Location = new System.Drawing.Point(19, 211);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(20, 13);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "Дом";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Location = new System.Drawing.Point(264, 171);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(31, 13);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "Улица";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Location = new System.Drawing.Point(19, 171);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(31, 13);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "Город";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Location = new System.Drawing.Point(264, 99);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(35, 13);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "Регион";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Location = new System.Drawing.Point(19, 95);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Страна";
            // 
            // tePostCode
            // 
            this.tePostCode.Location = new System.Drawing.Point(432, 208);
            this.tePostCode.Name = "tePostCode";
            this.tePostCode.Properties.MaxLength = 6;
            this.tePostCode.Size = new System.Drawing.Size(80, 20);
            this.tePostCode.TabIndex = 4;
            // 
            // teOffice
            // 
            this.teOffice.Location = new System.Drawing.Point(264, 208);
            this.teOffice.Name = "teOffice";
            this.teOffice.Properties.MaxLength = 10;
            this.teOffice.Size = new System.Drawing.Size(62, 20);
            this.teOffice.TabIndex = 3;
            // 
            // teHome
            // 
            this.teHome.Location = new System.Drawing.Point(109, 208);
            this.teHome.Name = "teHome";
            this.teHome.Properties.MaxLength = 10;
            this.teHome.Size = new System.Drawing.Size(58, 20);
            this.teHome.TabIndex = 6;
            // 
            // teStreet
            // 
            this.teStreet.Location = new System.Drawing.Point(323, 171);
            this.teStreet.Name = "teStreet";
            this.teStreet.Properties.MaxLength = 50;
            this.teStreet.Size = new System.Drawing.Size(189, 20);
            this.teStreet.TabIndex = 9;
            // 
            // teCity
            // 
            this.teCity.Location = new System.Drawing.Point(109, 170);
            this.teCity.Name = "teCity";
            this.teCity.Properties.MaxLength = 30;
            this.teCity.Size = new System.Drawing.Size(131, 20);
            this.teCity.TabIndex = 8;
            // 
            // teRegion
            // 
            this.teRegion.Location = new System.Drawing.Point(323, 95);
            this.teRegion.Name = "teRegion";
            this.teRegion.Properties.MaxLength = 50;
            this.teRegion.Size = new System.Drawing.Size(189, 20);
            this.teRegion.TabIndex = 7;
            // 
            // teCountry
            // 
            this.teCountry.Location = new System.Drawing.Point(109, 95);
            this.teCountry.Name = "teCountry";
            this.teCountry.Properties.MaxLength = 30;
            this.teCountry.Size = new System.Drawing.Size(82, 20);
            this.teCountry.TabIndex = 10;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = Consulting.WizzardImages.OrgInfo_2;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(620, 492);
            this.pictureEdit2.TabIndex = 33;
            // 
            // tpBank
            // 
            this.tpBank.Controls.Add(this.labelControl60);
            this.tpBank.Controls.Add(this.labelControl57);
            this.tpBank.Controls.Add(this.labelControl56);
            this.tpBank.Controls.Add(this.labelControl27);
            this.tpBank.Controls.Add(this.labelControl26);
            this.tpBank.Controls.Add(this.labelControl25);
            this.tpBank.Controls.Add(this.labelControl24);
            this.tpBank.Controls.Add(this.labelControl23);
            this.tpBank.Controls.Add(this.labelControl22);
            this.tpBank.Controls.Add(this.teBankAddress);
            this.tpBank.Controls.Add(this.teBankName);
            this.tpBank.Controls.Add(this.teBik);
            this.tpBank.Controls.Add(this.teCorrespondentAccount);
            this.tpBank.Controls.Add(this.tePersonalAccount);
            this.tpBank.Controls.Add(this.teSettlementAccount);
            this.tpBank.Controls.Add(this.pictureEdit3);
            this.tpBank.Name = "tpBank";
            this.tpBank.Size = new System.Drawing.Size(620, 435);
            this.tpBank.Text = "Банковские реквизиты";
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Appearance.Options.UseBackColor = true;
            this.labelControl60.Appearance.Options.UseForeColor = true;
            this.labelControl60.Location = new System.Drawing.Point(190, 244);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(6, 13);
            this.labelControl60.TabIndex = 35;
            this.labelControl60.Text = "*";
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl57.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl57.Appearance.Options.UseBackColor = true;
            this.labelControl57.Appearance.Options.UseForeColor = true;
            this.labelControl57.Location = new System.Drawing.Point(190, 132);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(6, 13);
            this.labelControl57.TabIndex = 35;
            this.labelControl57.Text = "*";
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl56.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl56.Appearance.Options.UseBackColor = true;
            this.labelControl56.Appearance.Options.UseForeColor = true;
            this.labelControl56.Location = new System.Drawing.Point(190, 99);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(6, 13);
            this.labelControl56.TabIndex = 35;
            this.labelControl56.Text = "*";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl27.Appearance.Options.UseBackColor = true;
            this.labelControl27.Location = new System.Drawing.Point(45, 282);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(68, 13);
            this.labelControl27.TabIndex = 10;
            this.labelControl27.Text = "Адрес банка:";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl26.Appearance.Options.UseBackColor = true;
            this.labelControl26.Location = new System.Drawing.Point(45, 99);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(85, 13);
            this.labelControl26.TabIndex = 12;
            this.labelControl26.Text = "Название банка:";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl25.Appearance.Options.UseBackColor = true;
            this.labelControl25.Location = new System.Drawing.Point(45, 244);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 13);
            this.labelControl25.TabIndex = 11;
            this.labelControl25.Text = "БИК:";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl24.Appearance.Options.UseBackColor = true;
            this.labelControl24.Location = new System.Drawing.Point(45, 209);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(132, 13);
            this.labelControl24.TabIndex = 13;
            this.labelControl24.Text = "Корреспондентский счет:";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            this.labelControl23.Location = new System.Drawing.Point(45, 173);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(73, 13);
            this.labelControl23.TabIndex = 15;
            this.labelControl23.Text = "Лицевой счет:";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl22.Appearance.Options.UseBackColor = true;
            this.labelControl22.Location = new System.Drawing.Point(45, 136);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(85, 13);
            this.labelControl22.TabIndex = 14;
            this.labelControl22.Text = "Расчетный счет:";
            // 
            // teBankAddress
            // 
            this.teBankAddress.Location = new System.Drawing.Point(202, 279);
            this.teBankAddress.Name = "teBankAddress";
            this.teBankAddress.Size = new System.Drawing.Size(315, 20);
            this.teBankAddress.TabIndex = 6;
            // 
            // teBankName
            // 
            this.teBankName.Location = new System.Drawing.Point(202, 96);
            this.teBankName.Name = "teBankName";
            this.teBankName.Size = new System.Drawing.Size(315, 20);
            this.teBankName.TabIndex = 5;
            // 
            // teBik
            // 
            this.teBik.Location = new System.Drawing.Point(202, 241);
            this.teBik.Name = "teBik";
            this.teBik.Size = new System.Drawing.Size(315, 20);
            this.teBik.TabIndex = 4;
            // 
            // teCorrespondentAccount
            // 
            this.teCorrespondentAccount.Location = new System.Drawing.Point(202, 206);
            this.teCorrespondentAccount.Name = "teCorrespondentAccount";
            this.teCorrespondentAccount.Size = new System.Drawing.Size(315, 20);
            this.teCorrespondentAccount.TabIndex = 7;
            // 
            // tePersonalAccount
            // 
            this.tePersonalAccount.Location = new System.Drawing.Point(202, 171);
            this.tePersonalAccount.Name = "tePersonalAccount";
            this.tePersonalAccount.Size = new System.Drawing.Size(315, 20);
            this.tePersonalAccount.TabIndex = 9;
            // 
            // teSettlementAccount
            // 
            this.teSettlementAccount.Location = new System.Drawing.Point(202, 133);
            this.teSettlementAccount.Name = "teSettlementAccount";
            this.teSettlementAccount.Size = new System.Drawing.Size(315, 20);
            this.teSettlementAccount.TabIndex = 8;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = Consulting.WizzardImages.OrgInfo_3;
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(620, 492);
            this.pictureEdit3.TabIndex = 8;
            // 
            // tpContactUser
            // 
            this.tpContactUser.Controls.Add(this.teBasis);
            this.tpContactUser.Controls.Add(this.btnViewDoc);
            this.tpContactUser.Controls.Add(this.labelControl59);
            this.tpContactUser.Controls.Add(this.beResourcesSelect);
            this.tpContactUser.Controls.Add(this.labelControl34);
            this.tpContactUser.Controls.Add(this.labelControl33);
            this.tpContactUser.Controls.Add(this.labelControl32);
            this.tpContactUser.Controls.Add(this.labelControl31);
            this.tpContactUser.Controls.Add(this.labelControl30);
            this.tpContactUser.Controls.Add(this.labelControl58);
            this.tpContactUser.Controls.Add(this.labelControl28);
            this.tpContactUser.Controls.Add(this.teContactPhone);
            this.tpContactUser.Controls.Add(this.teContactEmail);
            this.tpContactUser.Controls.Add(this.tePosition);
            this.tpContactUser.Controls.Add(this.teSecondName);
            this.tpContactUser.Controls.Add(this.teFirstName);
            this.tpContactUser.Controls.Add(this.teLastName);
            this.tpContactUser.Controls.Add(this.labelControl29);
            this.tpContactUser.Controls.Add(this.pictureEdit4);
            this.tpContactUser.Name = "tpContactUser";
            this.tpContactUser.Size = new System.Drawing.Size(620, 435);
            this.tpContactUser.Text = "Контакное лицо";
            // 
            // teBasis
            // 
            this.teBasis.Location = new System.Drawing.Point(218, 244);
            this.teBasis.Name = "teBasis";
            this.teBasis.Size = new System.Drawing.Size(320, 20);
            this.teBasis.TabIndex = 40;
            // 
            // btnViewDoc
            // 
            this.btnViewDoc.Location = new System.Drawing.Point(544, 245);
            this.btnViewDoc.Name = "btnViewDoc";
            this.btnViewDoc.Size = new System.Drawing.Size(31, 19);
            this.btnViewDoc.TabIndex = 39;
            this.btnViewDoc.Text = "...";
            this.btnViewDoc.Visible = false;
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl59.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl59.Appearance.Options.UseBackColor = true;
            this.labelControl59.Appearance.Options.UseForeColor = true;
            this.labelControl59.Location = new System.Drawing.Point(206, 60);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(6, 13);
            this.labelControl59.TabIndex = 37;
            this.labelControl59.Text = "*";
            // 
            // beResourcesSelect
            // 
            this.beResourcesSelect.Location = new System.Drawing.Point(218, 57);
            this.beResourcesSelect.Name = "beResourcesSelect";
            this.beResourcesSelect.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beResourcesSelect.Properties.Appearance.Options.UseBackColor = true;
            this.beResourcesSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beResourcesSelect.Properties.ReadOnly = true;
            this.beResourcesSelect.Size = new System.Drawing.Size(320, 20);
            this.beResourcesSelect.TabIndex = 36;
            this.beResourcesSelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beResourcesSelect_ButtonClick);
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl34.Appearance.Options.UseBackColor = true;
            this.labelControl34.Location = new System.Drawing.Point(54, 322);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(44, 13);
            this.labelControl34.TabIndex = 25;
            this.labelControl34.Text = "Телефон";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            this.labelControl33.Location = new System.Drawing.Point(54, 285);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(28, 13);
            this.labelControl33.TabIndex = 30;
            this.labelControl33.Text = "E-mail";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl32.Appearance.Options.UseBackColor = true;
            this.labelControl32.Location = new System.Drawing.Point(54, 248);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(126, 13);
            this.labelControl32.TabIndex = 29;
            this.labelControl32.Text = "Действует на основании";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl31.Appearance.Options.UseBackColor = true;
            this.labelControl31.Location = new System.Drawing.Point(54, 211);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(57, 13);
            this.labelControl31.TabIndex = 28;
            this.labelControl31.Text = "Должность";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl30.Appearance.Options.UseBackColor = true;
            this.labelControl30.Location = new System.Drawing.Point(54, 174);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(49, 13);
            this.labelControl30.TabIndex = 31;
            this.labelControl30.Text = "Отчество";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl58.Appearance.Options.UseBackColor = true;
            this.labelControl58.Location = new System.Drawing.Point(54, 61);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(106, 13);
            this.labelControl58.TabIndex = 27;
            this.labelControl58.Text = "Ответственное лицо";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl28.Appearance.Options.UseBackColor = true;
            this.labelControl28.Location = new System.Drawing.Point(54, 99);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(44, 13);
            this.labelControl28.TabIndex = 27;
            this.labelControl28.Text = "Фамилия";
            // 
            // teContactPhone
            // 
            this.teContactPhone.Location = new System.Drawing.Point(218, 319);
            this.teContactPhone.Name = "teContactPhone";
            this.teContactPhone.Properties.ReadOnly = true;
            this.teContactPhone.Size = new System.Drawing.Size(320, 20);
            this.teContactPhone.TabIndex = 34;
            // 
            // teContactEmail
            // 
            this.teContactEmail.Location = new System.Drawing.Point(218, 282);
            this.teContactEmail.Name = "teContactEmail";
            this.teContactEmail.Properties.ReadOnly = true;
            this.teContactEmail.Size = new System.Drawing.Size(320, 20);
            this.teContactEmail.TabIndex = 33;
            // 
            // tePosition
            // 
            this.tePosition.Location = new System.Drawing.Point(218, 207);
            this.tePosition.Name = "tePosition";
            this.tePosition.Properties.ReadOnly = true;
            this.tePosition.Size = new System.Drawing.Size(320, 20);
            this.tePosition.TabIndex = 26;
            // 
            // teSecondName
            // 
            this.teSecondName.Location = new System.Drawing.Point(218, 170);
            this.teSecondName.Name = "teSecondName";
            this.teSecondName.Properties.ReadOnly = true;
            this.teSecondName.Size = new System.Drawing.Size(320, 20);
            this.teSecondName.TabIndex = 24;
            // 
            // teFirstName
            // 
            this.teFirstName.Location = new System.Drawing.Point(218, 132);
            this.teFirstName.Name = "teFirstName";
            this.teFirstName.Properties.ReadOnly = true;
            this.teFirstName.Size = new System.Drawing.Size(320, 20);
            this.teFirstName.TabIndex = 23;
            // 
            // teLastName
            // 
            this.teLastName.Location = new System.Drawing.Point(218, 95);
            this.teLastName.Name = "teLastName";
            this.teLastName.Properties.ReadOnly = true;
            this.teLastName.Size = new System.Drawing.Size(320, 20);
            this.teLastName.TabIndex = 22;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl29.Appearance.Options.UseBackColor = true;
            this.labelControl29.Location = new System.Drawing.Point(54, 137);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(19, 13);
            this.labelControl29.TabIndex = 21;
            this.labelControl29.Text = "Имя";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = Consulting.WizzardImages.OrgInfo_4;
            this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(620, 492);
            this.pictureEdit4.TabIndex = 35;
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.btnAttachDelete);
            this.tpDocuments.Controls.Add(this.btnAttachView);
            this.tpDocuments.Controls.Add(this.btnDocumentAdd);
            this.tpDocuments.Controls.Add(this.gcAttachment);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Size = new System.Drawing.Size(620, 435);
            this.tpDocuments.Text = "Документы";
            // 
            // btnAttachDelete
            // 
            this.btnAttachDelete.Location = new System.Drawing.Point(529, 69);
            this.btnAttachDelete.Name = "btnAttachDelete";
            this.btnAttachDelete.Size = new System.Drawing.Size(88, 23);
            this.btnAttachDelete.TabIndex = 1;
            this.btnAttachDelete.Text = "Удалить";
            this.btnAttachDelete.Click += new System.EventHandler(this.btnDeleteDocument_Click);
            // 
            // btnAttachView
            // 
            this.btnAttachView.Location = new System.Drawing.Point(529, 40);
            this.btnAttachView.Name = "btnAttachView";
            this.btnAttachView.Size = new System.Drawing.Size(88, 23);
            this.btnAttachView.TabIndex = 1;
            this.btnAttachView.Text = "Просмотр";
            this.btnAttachView.Click += new System.EventHandler(this.btnEditDocument_Click);
            // 
            // btnDocumentAdd
            // 
            this.btnDocumentAdd.Location = new System.Drawing.Point(529, 11);
            this.btnDocumentAdd.Name = "btnDocumentAdd";
            this.btnDocumentAdd.Size = new System.Drawing.Size(88, 23);
            this.btnDocumentAdd.TabIndex = 1;
            this.btnDocumentAdd.Text = "Добавить";
            this.btnDocumentAdd.Click += new System.EventHandler(this.btnDocumentAdd_Click);
            // 
            // gcAttachment
            // 
            this.gcAttachment.Location = new System.Drawing.Point(0, 0);
            this.gcAttachment.MainView = this.gvAttachment;
            this.gcAttachment.Name = "gcAttachment";
            this.gcAttachment.Size = new System.Drawing.Size(523, 471);
            this.gcAttachment.TabIndex = 0;
            this.gcAttachment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttachment,
            this.gridView2});
            // 
            // gvAttachment
            // 
            this.gvAttachment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cName,
            this.cChangeDate});
            this.gvAttachment.GridControl = this.gcAttachment;
            this.gvAttachment.Name = "gvAttachment";
            this.gvAttachment.OptionsBehavior.Editable = false;
            this.gvAttachment.OptionsView.ShowGroupPanel = false;
            this.gvAttachment.OptionsView.ShowIndicator = false;
            // 
            // cName
            // 
            this.cName.Caption = "Наименование";
            this.cName.FieldName = "FileName";
            this.cName.Name = "cName";
            this.cName.Visible = true;
            this.cName.VisibleIndex = 0;
            this.cName.Width = 301;
            // 
            // cChangeDate
            // 
            this.cChangeDate.Caption = "Дата изменения";
            this.cChangeDate.FieldName = "CreateDate";
            this.cChangeDate.Name = "cChangeDate";
            this.cChangeDate.Visible = true;
            this.cChangeDate.VisibleIndex = 1;
            this.cChangeDate.Width = 110;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcAttachment;
            this.gridView2.Name = "gridView2";
            // 
            // tpDirector
            // 
            this.tpDirector.Controls.Add(this.labelControl63);
            this.tpDirector.Controls.Add(this.beDirector);
            this.tpDirector.Controls.Add(this.labelControl64);
            this.tpDirector.Controls.Add(this.labelControl65);
            this.tpDirector.Controls.Add(this.labelControl66);
            this.tpDirector.Controls.Add(this.labelControl67);
            this.tpDirector.Controls.Add(this.labelControl68);
            this.tpDirector.Controls.Add(this.labelControl69);
            this.tpDirector.Controls.Add(this.labelControl70);
            this.tpDirector.Controls.Add(this.teDirectorPhone);
            this.tpDirector.Controls.Add(this.teDirectorMail);
            this.tpDirector.Controls.Add(this.teDirectorBasis);
            this.tpDirector.Controls.Add(this.teDirectorPosition);
            this.tpDirector.Controls.Add(this.teDirectorSecondName);
            this.tpDirector.Controls.Add(this.teDirectorFirstName);
            this.tpDirector.Controls.Add(this.teDirectorLastName);
            this.tpDirector.Controls.Add(this.labelControl71);
            this.tpDirector.Controls.Add(this.pictureEdit5);
            this.tpDirector.Name = "tpDirector";
            this.tpDirector.Size = new System.Drawing.Size(620, 435);
            this.tpDirector.Text = "Сведения о директоре";
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl63.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl63.Appearance.Options.UseBackColor = true;
            this.labelControl63.Appearance.Options.UseForeColor = true;
            this.labelControl63.Location = new System.Drawing.Point(206, 60);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(6, 13);
            this.labelControl63.TabIndex = 54;
            this.labelControl63.Text = "*";
            // 
            // beDirector
            // 
            this.beDirector.Location = new System.Drawing.Point(218, 57);
            this.beDirector.Name = "beDirector";
            this.beDirector.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beDirector.Properties.Appearance.Options.UseBackColor = true;
            this.beDirector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beDirector.Properties.ReadOnly = true;
            this.beDirector.Size = new System.Drawing.Size(320, 20);
            this.beDirector.TabIndex = 53;
            this.beDirector.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beDirector_ButtonClick);
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl64.Appearance.Options.UseBackColor = true;
            this.labelControl64.Location = new System.Drawing.Point(54, 322);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(44, 13);
            this.labelControl64.TabIndex = 42;
            this.labelControl64.Text = "Телефон";
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl65.Appearance.Options.UseBackColor = true;
            this.labelControl65.Location = new System.Drawing.Point(54, 285);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(28, 13);
            this.labelControl65.TabIndex = 48;
            this.labelControl65.Text = "E-mail";
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl66.Appearance.Options.UseBackColor = true;
            this.labelControl66.Location = new System.Drawing.Point(54, 248);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(126, 13);
            this.labelControl66.TabIndex = 47;
            this.labelControl66.Text = "Действует на основании";
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl67.Appearance.Options.UseBackColor = true;
            this.labelControl67.Location = new System.Drawing.Point(54, 211);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(57, 13);
            this.labelControl67.TabIndex = 46;
            this.labelControl67.Text = "Должность";
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl68.Appearance.Options.UseBackColor = true;
            this.labelControl68.Location = new System.Drawing.Point(54, 174);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(49, 13);
            this.labelControl68.TabIndex = 49;
            this.labelControl68.Text = "Отчество";
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl69.Appearance.Options.UseBackColor = true;
            this.labelControl69.Location = new System.Drawing.Point(54, 61);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(120, 13);
            this.labelControl69.TabIndex = 45;
            this.labelControl69.Text = "Генеральный директор";
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl70.Appearance.Options.UseBackColor = true;
            this.labelControl70.Location = new System.Drawing.Point(54, 99);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(44, 13);
            this.labelControl70.TabIndex = 44;
            this.labelControl70.Text = "Фамилия";
            // 
            // teDirectorPhone
            // 
            this.teDirectorPhone.Location = new System.Drawing.Point(218, 319);
            this.teDirectorPhone.Name = "teDirectorPhone";
            this.teDirectorPhone.Properties.ReadOnly = true;
            this.teDirectorPhone.Size = new System.Drawing.Size(320, 20);
            this.teDirectorPhone.TabIndex = 52;
            // 
            // teDirectorMail
            // 
            this.teDirectorMail.Location = new System.Drawing.Point(218, 282);
            this.teDirectorMail.Name = "teDirectorMail";
            this.teDirectorMail.Properties.ReadOnly = true;
            this.teDirectorMail.Size = new System.Drawing.Size(320, 20);
            this.teDirectorMail.TabIndex = 51;
            // 
            // teDirectorBasis
            // 
            this.teDirectorBasis.Location = new System.Drawing.Point(218, 244);
            this.teDirectorBasis.Name = "teDirectorBasis";
            this.teDirectorBasis.Size = new System.Drawing.Size(320, 20);
            this.teDirectorBasis.TabIndex = 50;
            // 
            // teDirectorPosition
            // 
            this.teDirectorPosition.Location = new System.Drawing.Point(218, 207);
            this.teDirectorPosition.Name = "teDirectorPosition";
            this.teDirectorPosition.Properties.ReadOnly = true;
            this.teDirectorPosition.Size = new System.Drawing.Size(320, 20);
            this.teDirectorPosition.TabIndex = 43;
        }
    }
}
