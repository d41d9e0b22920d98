namespace Cytatra.VendSys.UserControls
{
    public partial class CashVarianceDetailView : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashVarianceDetailView));
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance225 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance226 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance234 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance236 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance243 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance244 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance245 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance246 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance247 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance248 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance250 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance251 = new Infragistics.Win.Appearance();
            //
            // ultraLabel56
            //
            this.ultraLabel56.Name = "ultraLabel56";
            //
            // ultraLabel63
            //
            appearance200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance200.BorderColor = System.Drawing.Color.Silver;
            appearance200.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance200, "appearance200");
            this.ultraLabel63.Appearance = appearance200;
            resources.ApplyResources(this.ultraLabel63, "ultraLabel63");
            this.ultraLabel63.Name = "ultraLabel63";
            //
            // txtChangerTubeValueDelta
            //
            appearance201.AlphaLevel = ((short)(40));
            appearance201.BackColor = System.Drawing.Color.Lime;
            appearance201.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance201.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance201.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance201.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance201, "appearance201");
            appearance201.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.txtChangerTubeValueDelta.Appearance = appearance201;
            this.txtChangerTubeValueDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtChangerTubeValueDelta, "txtChangerTubeValueDelta");
            this.txtChangerTubeValueDelta.Name = "txtChangerTubeValueDelta";
            //
            // lblDriverHandheldEntry
            //
            appearance203.AlphaLevel = ((short)(20));
            appearance203.BackColor = System.Drawing.Color.Linen;
            appearance203.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance203.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance203.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance203.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance203, "appearance203");
            appearance203.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDriverHandheldEntry.Appearance = appearance203;
            this.lblDriverHandheldEntry.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblDriverHandheldEntry, "lblDriverHandheldEntry");
            this.lblDriverHandheldEntry.Name = "lblDriverHandheldEntry";
            //
            // grpCoins
            //
            this.grpCoins.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Themed;
            appearance204.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpCoins.ContentAreaAppearance = appearance204;
            this.grpCoins.Controls.Add(this.ultraLabel41);
            this.grpCoins.Controls.Add(this.pictureBox2);
            this.grpCoins.Controls.Add(this.ultraLabel58);
            this.grpCoins.Controls.Add(this.ultraLabel40);
            this.grpCoins.Controls.Add(this.lblCountedCoins);
            this.grpCoins.Controls.Add(this.txtCoinsIntoCashbox);
            this.grpCoins.Controls.Add(this.ultraLabel55);
            this.grpCoins.Controls.Add(this.txtCoinVariance);
            this.grpCoins.Controls.Add(this.ultraLabel54);
            this.grpCoins.Controls.Add(this.txtCoinsIntoCashboxDelta2);
            this.grpCoins.Controls.Add(this.ultraLabel5);
            this.grpCoins.Controls.Add(this.txtCountedCoins);
            this.grpCoins.Controls.Add(this.ultraLabel53);
            this.grpCoins.Controls.Add(this.txtCoinsToChanger);
            this.grpCoins.Controls.Add(this.ultraLabel49);
            this.grpCoins.Controls.Add(this.txtCoinRefunds);
            this.grpCoins.Controls.Add(this.ultraLabel52);
            this.grpCoins.Controls.Add(this.txtCoinsIntoCashboxLast);
            this.grpCoins.Controls.Add(this.txtTokenValue);
            this.grpCoins.Controls.Add(this.txtCoinsIntoCashboxDelta);
            this.grpCoins.Controls.Add(this.ultraLabel50);
            this.grpCoins.Controls.Add(this.ultraLabel51);
            this.grpCoins.Controls.Add(this.lblCoinsToChanger);
            this.grpCoins.Controls.Add(this.txtCoinTestVends);
            this.grpCoins.Controls.Add(this.lblCoinRefunds);
            this.grpCoins.Controls.Add(this.ultraLabel45);
            this.grpCoins.Controls.Add(this.ultraLabel12);
            this.grpCoins.Controls.Add(this.ultraLabel48);
            this.grpCoins.Controls.Add(this.ultraLabel4);
            this.grpCoins.Controls.Add(this.txtCoinCommission);
            this.grpCoins.Controls.Add(this.coinVarianceMessage);
            this.grpCoins.Controls.Add(this.ultraLabel10);
            this.grpCoins.Controls.Add(this.lblCoinsIntoCashbox);
            this.grpCoins.Controls.Add(this.ultraLabel9);
            this.grpCoins.Controls.Add(this.ultraLabel39);
            appearance206.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            this.grpCoins.HeaderAppearance = appearance206;
            resources.ApplyResources(this.grpCoins, "grpCoins");
            this.grpCoins.Name = "grpCoins";
            //
            // ultraLabel58
            //
            appearance205.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance205.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance205, "appearance205");
            this.ultraLabel58.Appearance = appearance205;
            resources.ApplyResources(this.ultraLabel58, "ultraLabel58");
            this.ultraLabel58.Name = "ultraLabel58";
            //
            // coinVarianceMessage
            //
            this.coinVarianceMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.coinVarianceMessage, "coinVarianceMessage");
            this.coinVarianceMessage.Message = "Coin variance message";
            this.coinVarianceMessage.Name = "coinVarianceMessage";
            //
            // ultraLabel73
            //
            appearance207.AlphaLevel = ((short)(40));
            appearance207.BackColor = System.Drawing.Color.Lime;
            appearance207.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance207.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance207.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance207.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance207, "appearance207");
            appearance207.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraLabel73.Appearance = appearance207;
            this.ultraLabel73.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.ultraLabel73, "ultraLabel73");
            this.ultraLabel73.Name = "ultraLabel73";
            //
            // grpBills
            //
            this.grpBills.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Themed;
            appearance202.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpBills.ContentAreaAppearance = appearance202;
            this.grpBills.Controls.Add(this.ultraLabel111);
            this.grpBills.Controls.Add(this.ultraLabel109);
            this.grpBills.Controls.Add(this.ultraLabel105);
            this.grpBills.Controls.Add(this.ultraLabel65);
            this.grpBills.Controls.Add(this.ultraLabel32);
            this.grpBills.Controls.Add(this.txtBillsFilled2);
            this.grpBills.Controls.Add(this.ultraLabel91);
            this.grpBills.Controls.Add(this.ultraLabel33);
            this.grpBills.Controls.Add(this.txtBillsFilledDelta2);
            this.grpBills.Controls.Add(this.ultraLabel34);
            this.grpBills.Controls.Add(this.ultraLabel110);
            this.grpBills.Controls.Add(this.ultraLabel108);
            this.grpBills.Controls.Add(this.ultraLabel106);
            this.grpBills.Controls.Add(this.ultraLabel88);
            this.grpBills.Controls.Add(this.ultraLabel64);
            this.grpBills.Controls.Add(this.ultraLabel85);
            this.grpBills.Controls.Add(this.ultraLabel22);
            this.grpBills.Controls.Add(this.pictureBox1);
            this.grpBills.Controls.Add(this.txtBillsFilledLast2);
            this.grpBills.Controls.Add(this.txtBillsDispensedDelta2);
            this.grpBills.Controls.Add(this.txtRecyclerToStackerDelta3);
            this.grpBills.Controls.Add(this.txtBillsInDelta2);
            this.grpBills.Controls.Add(this.txtBillsInDelta);
            this.grpBills.Controls.Add(this.ultraLabel15);
            this.grpBills.Controls.Add(this.txtBillsToChangeFund);
            this.grpBills.Controls.Add(this.txtBillRefunds);
            this.grpBills.Controls.Add(this.billsVarianceMessage);
            this.grpBills.Controls.Add(this.txtRecyclerToStacker);
            this.grpBills.Controls.Add(this.ultraLabel17);
            this.grpBills.Controls.Add(this.ultraLabel103);
            this.grpBills.Controls.Add(this.ultraLabel102);
            this.grpBills.Controls.Add(this.ultraLabel89);
            this.grpBills.Controls.Add(this.ultraLabel100);
            this.grpBills.Controls.Add(this.ultraLabel101);
            this.grpBills.Controls.Add(this.ultraLabel95);
            this.grpBills.Controls.Add(this.ultraLabel21);
            this.grpBills.Controls.Add(this.txtBillsIntoRecycler);
            this.grpBills.Controls.Add(this.txtBillTestVends);
            this.grpBills.Controls.Add(this.txtCountedBills);
            this.grpBills.Controls.Add(this.billsInMessage);
            this.grpBills.Controls.Add(this.ultraLabel96);
            this.grpBills.Controls.Add(this.ultraLabel99);
            this.grpBills.Controls.Add(this.ultraLabel27);
            this.grpBills.Controls.Add(this.ultraLabel26);
            this.grpBills.Controls.Add(this.ultraLabel98);
            this.grpBills.Controls.Add(this.txtBillsVariance);
            this.grpBills.Controls.Add(this.ultraLabel16);
            this.grpBills.Controls.Add(this.txtBillCommission);
            this.grpBills.Controls.Add(this.txtBillsDispensed);
            this.grpBills.Controls.Add(this.ultraLabel18);
            this.grpBills.Controls.Add(this.txtBillsIn);
            this.grpBills.Controls.Add(this.ultraLabel94);
            this.grpBills.Controls.Add(this.txtRecyclerToStackerDelta);
            this.grpBills.Controls.Add(this.ultraLabel28);
            this.grpBills.Controls.Add(this.txtBillsDispensedDelta);
            this.grpBills.Controls.Add(this.lblBillsIn);
            this.grpBills.Controls.Add(this.lblBillsDispensed);
            this.grpBills.Controls.Add(this.txtBillsInLast);
            this.grpBills.Controls.Add(this.txtBillsDispensedLast);
            this.grpBills.Controls.Add(this.lblRecyclerToStacker);
            this.grpBills.Controls.Add(this.ultraLabel25);
            this.grpBills.Controls.Add(this.txtRecyclerToStackerLast);
            appearance208.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            this.grpBills.HeaderAppearance = appearance208;
            resources.ApplyResources(this.grpBills, "grpBills");
            this.grpBills.Name = "grpBills";
            //
            // ultraLabel111
            //
            appearance209.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance209.BorderColor = System.Drawing.Color.Silver;
            appearance209.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance209, "appearance209");
            this.ultraLabel111.Appearance = appearance209;
            resources.ApplyResources(this.ultraLabel111, "ultraLabel111");
            this.ultraLabel111.Name = "ultraLabel111";
            //
            // ultraLabel109
            //
            appearance210.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance210.BorderColor = System.Drawing.Color.Silver;
            appearance210.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance210, "appearance210");
            this.ultraLabel109.Appearance = appearance210;
            resources.ApplyResources(this.ultraLabel109, "ultraLabel109");
            this.ultraLabel109.Name = "ultraLabel109";
            //
            // ultraLabel105
            //
            appearance211.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance211.BorderColor = System.Drawing.Color.Silver;
            appearance211.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance211, "appearance211");
            this.ultraLabel105.Appearance = appearance211;
            resources.ApplyResources(this.ultraLabel105, "ultraLabel105");
            this.ultraLabel105.Name = "ultraLabel105";
            //
            // ultraLabel65
            //
            appearance212.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance212.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance212, "appearance212");
            this.ultraLabel65.Appearance = appearance212;
            resources.ApplyResources(this.ultraLabel65, "ultraLabel65");
            this.ultraLabel65.Name = "ultraLabel65";
            //
            // ultraLabel32
            //
            appearance213.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance213.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance213, "appearance213");
            this.ultraLabel32.Appearance = appearance213;
            resources.ApplyResources(this.ultraLabel32, "ultraLabel32");
            this.ultraLabel32.Name = "ultraLabel32";
            //
            // txtBillsFilled2
            //
            appearance214.BackColor = System.Drawing.Color.White;
            appearance214.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance214.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance214, "appearance214");
            this.txtBillsFilled2.Appearance = appearance214;
            this.txtBillsFilled2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsFilled2, "txtBillsFilled2");
            this.txtBillsFilled2.Name = "txtBillsFilled2";
            //
            // ultraLabel91
            //
            appearance215.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance215.BorderColor = System.Drawing.Color.Silver;
            appearance215.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance215, "appearance215");
            this.ultraLabel91.Appearance = appearance215;
            resources.ApplyResources(this.ultraLabel91, "ultraLabel91");
            this.ultraLabel91.Name = "ultraLabel91";
            //
            // ultraLabel33
            //
            appearance216.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance216.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance216, "appearance216");
            this.ultraLabel33.Appearance = appearance216;
            resources.ApplyResources(this.ultraLabel33, "ultraLabel33");
            this.ultraLabel33.Name = "ultraLabel33";
            //
            // txtBillsFilledDelta2
            //
            appearance217.AlphaLevel = ((short)(40));
            appearance217.BackColor = System.Drawing.Color.Lime;
            appearance217.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance217.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance217.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance217.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance217, "appearance217");
            appearance217.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillsFilledDelta2.Appearance = appearance217;
            this.txtBillsFilledDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsFilledDelta2, "txtBillsFilledDelta2");
            this.txtBillsFilledDelta2.Name = "txtBillsFilledDelta2";
            //
            // ultraLabel34
            //
            appearance218.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance218.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance218, "appearance218");
            this.ultraLabel34.Appearance = appearance218;
            resources.ApplyResources(this.ultraLabel34, "ultraLabel34");
            this.ultraLabel34.Name = "ultraLabel34";
            //
            // ultraLabel110
            //
            appearance219.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance219.BorderColor = System.Drawing.Color.Silver;
            appearance219.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance219, "appearance219");
            this.ultraLabel110.Appearance = appearance219;
            resources.ApplyResources(this.ultraLabel110, "ultraLabel110");
            this.ultraLabel110.Name = "ultraLabel110";
            //
            // ultraLabel108
            //
            appearance220.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance220.BorderColor = System.Drawing.Color.Silver;
            appearance220.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance220, "appearance220");
            this.ultraLabel108.Appearance = appearance220;
            resources.ApplyResources(this.ultraLabel108, "ultraLabel108");
            this.ultraLabel108.Name = "ultraLabel108";
            //
            // ultraLabel106
            //
            appearance221.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance221.BorderColor = System.Drawing.Color.Silver;
            appearance221.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance221, "appearance221");
            this.ultraLabel106.Appearance = appearance221;
            resources.ApplyResources(this.ultraLabel106, "ultraLabel106");
            this.ultraLabel106.Name = "ultraLabel106";
            //
            // ultraLabel88
            //
            appearance222.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance222.BorderColor = System.Drawing.Color.Silver;
            appearance222.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance222, "appearance222");
            this.ultraLabel88.Appearance = appearance222;
            resources.ApplyResources(this.ultraLabel88, "ultraLabel88");
            this.ultraLabel88.Name = "ultraLabel88";
            //
            // ultraLabel64
            //
            appearance223.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance223.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance223, "appearance223");
            this.ultraLabel64.Appearance = appearance223;
            resources.ApplyResources(this.ultraLabel64, "ultraLabel64");
            this.ultraLabel64.Name = "ultraLabel64";
            //
            // ultraLabel85
            //
            appearance224.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance224.BorderColor = System.Drawing.Color.Silver;
            appearance224.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance224, "appearance224");
            this.ultraLabel85.Appearance = appearance224;
            resources.ApplyResources(this.ultraLabel85, "ultraLabel85");
            this.ultraLabel85.Name = "ultraLabel85";
            //
            // ultraLabel22
            //
            appearance225.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance225.BorderColor = System.Drawing.Color.Silver;
            appearance225.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance225, "appearance225");
            this.ultraLabel22.Appearance = appearance225;
            resources.ApplyResources(this.ultraLabel22, "ultraLabel22");
            this.ultraLabel22.Name = "ultraLabel22";
            //
            // txtBillsFilledLast2
            //
            appearance226.BackColor = System.Drawing.Color.White;
            appearance226.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance226.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance226, "appearance226");
            this.txtBillsFilledLast2.Appearance = appearance226;
            this.txtBillsFilledLast2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsFilledLast2, "txtBillsFilledLast2");
            this.txtBillsFilledLast2.Name = "txtBillsFilledLast2";
            //
            // txtBillsDispensedDelta2
            //
            appearance227.AlphaLevel = ((short)(40));
            appearance227.BackColor = System.Drawing.Color.Lime;
            appearance227.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance227.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance227.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance227.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance227, "appearance227");
            appearance227.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillsDispensedDelta2.Appearance = appearance227;
            this.txtBillsDispensedDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsDispensedDelta2, "txtBillsDispensedDelta2");
            this.txtBillsDispensedDelta2.Name = "txtBillsDispensedDelta2";
            //
            // txtRecyclerToStackerDelta3
            //
            appearance228.AlphaLevel = ((short)(40));
            appearance228.BackColor = System.Drawing.Color.Lime;
            appearance228.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance228.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance228.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance228.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance228, "appearance228");
            appearance228.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtRecyclerToStackerDelta3.Appearance = appearance228;
            this.txtRecyclerToStackerDelta3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerToStackerDelta3, "txtRecyclerToStackerDelta3");
            this.txtRecyclerToStackerDelta3.Name = "txtRecyclerToStackerDelta3";
            //
            // txtBillsInDelta2
            //
            appearance229.AlphaLevel = ((short)(40));
            appearance229.BackColor = System.Drawing.Color.Lime;
            appearance229.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance229.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance229.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance229.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance229, "appearance229");
            appearance229.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillsInDelta2.Appearance = appearance229;
            this.txtBillsInDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsInDelta2, "txtBillsInDelta2");
            this.txtBillsInDelta2.Name = "txtBillsInDelta2";
            //
            // txtBillsToChangeFund
            //
            appearance230.AlphaLevel = ((short)(20));
            appearance230.BackColor = System.Drawing.Color.Linen;
            appearance230.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance230.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance230.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance230.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance230, "appearance230");
            appearance230.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillsToChangeFund.Appearance = appearance230;
            this.txtBillsToChangeFund.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsToChangeFund, "txtBillsToChangeFund");
            this.txtBillsToChangeFund.Name = "txtBillsToChangeFund";
            //
            // txtBillRefunds
            //
            appearance231.AlphaLevel = ((short)(20));
            appearance231.BackColor = System.Drawing.Color.Linen;
            appearance231.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance231.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance231.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance231.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance231, "appearance231");
            appearance231.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillRefunds.Appearance = appearance231;
            this.txtBillRefunds.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillRefunds, "txtBillRefunds");
            this.txtBillRefunds.Name = "txtBillRefunds";
            //
            // billsVarianceMessage
            //
            this.billsVarianceMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.billsVarianceMessage, "billsVarianceMessage");
            this.billsVarianceMessage.Message = "Bills variance message";
            this.billsVarianceMessage.Name = "billsVarianceMessage";
            //
            // ultraLabel103
            //
            appearance232.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance232.BorderColor = System.Drawing.Color.Silver;
            appearance232.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance232, "appearance232");
            this.ultraLabel103.Appearance = appearance232;
            resources.ApplyResources(this.ultraLabel103, "ultraLabel103");
            this.ultraLabel103.Name = "ultraLabel103";
            //
            // ultraLabel102
            //
            appearance233.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance233.BorderColor = System.Drawing.Color.Silver;
            appearance233.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance233, "appearance233");
            this.ultraLabel102.Appearance = appearance233;
            resources.ApplyResources(this.ultraLabel102, "ultraLabel102");
            this.ultraLabel102.Name = "ultraLabel102";
            //
            // ultraLabel89
            //
            appearance234.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance234.BorderColor = System.Drawing.Color.Silver;
            appearance234.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance234, "appearance234");
            this.ultraLabel89.Appearance = appearance234;
            resources.ApplyResources(this.ultraLabel89, "ultraLabel89");
            this.ultraLabel89.Name = "ultraLabel89";
            //
            // ultraLabel100
            //
            appearance235.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance235.BorderColor = System.Drawing.Color.Silver;
            appearance235.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance235, "appearance235");
            this.ultraLabel100.Appearance = appearance235;
            resources.ApplyResources(this.ultraLabel100, "ultraLabel100");
            this.ultraLabel100.Name = "ultraLabel100";
            //
            // ultraLabel101
            //
            appearance236.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance236.BorderColor = System.Drawing.Color.Silver;
            appearance236.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance236, "appearance236");
            this.ultraLabel101.Appearance = appearance236;
            resources.ApplyResources(this.ultraLabel101, "ultraLabel101");
            this.ultraLabel101.Name = "ultraLabel101";
            //
            // ultraLabel95
            //
            appearance237.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance237.BorderColor = System.Drawing.Color.Silver;
            appearance237.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance237, "appearance237");
            this.ultraLabel95.Appearance = appearance237;
            resources.ApplyResources(this.ultraLabel95, "ultraLabel95");
            this.ultraLabel95.Name = "ultraLabel95";
            //
            // ultraLabel21
            //
            appearance238.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance238.BorderColor = System.Drawing.Color.Silver;
            appearance238.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance238, "appearance238");
            this.ultraLabel21.Appearance = appearance238;
            resources.ApplyResources(this.ultraLabel21, "ultraLabel21");
            this.ultraLabel21.Name = "ultraLabel21";
            //
            // txtBillsIntoRecycler
            //
            appearance239.AlphaLevel = ((short)(20));
            appearance239.BackColor = System.Drawing.Color.Linen;
            appearance239.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance239.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance239.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance239.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance239, "appearance239");
            appearance239.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillsIntoRecycler.Appearance = appearance239;
            this.txtBillsIntoRecycler.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsIntoRecycler, "txtBillsIntoRecycler");
            this.txtBillsIntoRecycler.Name = "txtBillsIntoRecycler";
            //
            // txtBillTestVends
            //
            appearance240.AlphaLevel = ((short)(20));
            appearance240.BackColor = System.Drawing.Color.Linen;
            appearance240.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance240.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance240.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance240.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance240, "appearance240");
            appearance240.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillTestVends.Appearance = appearance240;
            this.txtBillTestVends.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillTestVends, "txtBillTestVends");
            this.txtBillTestVends.Name = "txtBillTestVends";
            //
            // billsInMessage
            //
            this.billsInMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(this.billsInMessage, "billsInMessage");
            this.billsInMessage.Message = "Bills in message";
            this.billsInMessage.Name = "billsInMessage";
            //
            // ultraLabel96
            //
            appearance241.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance241.BorderColor = System.Drawing.Color.Silver;
            appearance241.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance241, "appearance241");
            this.ultraLabel96.Appearance = appearance241;
            resources.ApplyResources(this.ultraLabel96, "ultraLabel96");
            this.ultraLabel96.Name = "ultraLabel96";
            //
            // ultraLabel99
            //
            appearance242.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance242.BorderColor = System.Drawing.Color.Silver;
            appearance242.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance242, "appearance242");
            this.ultraLabel99.Appearance = appearance242;
            resources.ApplyResources(this.ultraLabel99, "ultraLabel99");
            this.ultraLabel99.Name = "ultraLabel99";
            //
            // ultraLabel26
            //
            appearance243.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance243.BorderColor = System.Drawing.Color.Silver;
            appearance243.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance243, "appearance243");
            this.ultraLabel26.Appearance = appearance243;
            resources.ApplyResources(this.ultraLabel26, "ultraLabel26");
            this.ultraLabel26.Name = "ultraLabel26";
            //
            // ultraLabel98
            //
            appearance244.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance244.BorderColor = System.Drawing.Color.Silver;
            appearance244.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance244, "appearance244");
            this.ultraLabel98.Appearance = appearance244;
            resources.ApplyResources(this.ultraLabel98, "ultraLabel98");
            this.ultraLabel98.Name = "ultraLabel98";
            //
            // txtBillCommission
            //
            appearance245.AlphaLevel = ((short)(20));
            appearance245.BackColor = System.Drawing.Color.Linen;
            appearance245.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance245.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance245.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            appearance245.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance245, "appearance245");
            appearance245.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtBillCommission.Appearance = appearance245;
            this.txtBillCommission.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillCommission, "txtBillCommission");
            this.txtBillCommission.Name = "txtBillCommission";
            //
            // ultraLabel94
            //
            appearance246.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance246.BorderColor = System.Drawing.Color.Silver;
            appearance246.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance246, "appearance246");
            this.ultraLabel94.Appearance = appearance246;
            resources.ApplyResources(this.ultraLabel94, "ultraLabel94");
            this.ultraLabel94.Name = "ultraLabel94";
            //
            // txtRecyclerValueLast
            //
            appearance248.BackColor = System.Drawing.Color.White;
            appearance248.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance248.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance248, "appearance248");
            this.txtRecyclerValueLast.Appearance = appearance248;
            this.txtRecyclerValueLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerValueLast, "txtRecyclerValueLast");
            this.txtRecyclerValueLast.Name = "txtRecyclerValueLast";
            //
            // ultraLabel66
            //
            appearance249.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance249.BorderColor = System.Drawing.Color.Silver;
            appearance249.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance249, "appearance249");
            this.ultraLabel66.Appearance = appearance249;
            resources.ApplyResources(this.ultraLabel66, "ultraLabel66");
            this.ultraLabel66.Name = "ultraLabel66";
            //
            // txtRecyclerValueDelta
            //
            appearance250.AlphaLevel = ((short)(40));
            appearance250.BackColor = System.Drawing.Color.Lime;
            appearance250.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance250.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance250.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance250.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance250, "appearance250");
            appearance250.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.txtRecyclerValueDelta.Appearance = appearance250;
            this.txtRecyclerValueDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerValueDelta, "txtRecyclerValueDelta");
            this.txtRecyclerValueDelta.Name = "txtRecyclerValueDelta";
            //
            // ultraLabel82
            //
            appearance251.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance251.BorderColor = System.Drawing.Color.Silver;
            appearance251.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance251, "appearance251");
            this.ultraLabel82.Appearance = appearance251;
            resources.ApplyResources(this.ultraLabel82, "ultraLabel82");
            this.ultraLabel82.Name = "ultraLabel82";
            //
            // grpRecyclerVariance
            //
            this.grpRecyclerVariance.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Themed;
            appearance247.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpRecyclerVariance.ContentAreaAppearance = appearance247;
            this.grpRecyclerVariance.Controls.Add(this.txtBillsDispensedDelta4);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerValue2);
            this.grpRecyclerVariance.Controls.Add(this.pictureBox4);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel116);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel126);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel130);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsManuallyDispensedDelta2);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel131);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel135);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel107);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel119);
            this.grpRecyclerVariance.Controls.Add(this.recyclerVarianceMessage);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel124);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel125);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel112);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel113);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel114);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel123);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsFilled);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel121);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel90);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsFilledDelta);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel92);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerToStackerDelta4);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel93);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel117);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsFilledLast);
            this.grpRecyclerVariance.Controls.Add(this.txtBillRecyclerVariance);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerToStacker2);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel132);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel67);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerToStackerDelta2);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel86);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel129);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel87);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerValue);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerToStackerLast2);
            this.grpRecyclerVariance.Controls.Add(this.lblBillsManuallyDispensed);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsIntoRecycler2);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsToRecycler);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel115);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel23);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsManuallyDispensedLast);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel19);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsManuallyDispensedDelta);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel122);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel24);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsManuallyDispensed);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel82);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsToRecyclerLast);
            this.grpRecyclerVariance.Controls.Add(this.lblBillsToRecycler);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsToRecyclerDelta2);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsToRecyclerDelta);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel20);
            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerValueLast);
            this.grpRecyclerVariance.Controls.Add(this.lblRecyclerValue);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel66);
        }
        #endregion
    }
}
