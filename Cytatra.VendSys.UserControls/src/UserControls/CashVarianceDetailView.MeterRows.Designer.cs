namespace Cytatra.VendSys.UserControls
{
    public partial class CashVarianceDetailView : System.Windows.Forms.UserControl
    {
    }
}
namespace Cytatra.VendSys.UserControls
{
    partial class CashVarianceDetailView
    {
        /// <summary>
        /// ApplyResources runs after the colour settings, so matching resource entries override
        /// them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashVarianceDetailView));
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            
            appearance55.BackColor = System.Drawing.Color.White;
            appearance55.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance55.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance55, "appearance55");
            txtCoinsIntoCashboxLast.Appearance = appearance55;
            txtCoinsIntoCashboxLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinsIntoCashboxLast, "txtCoinsIntoCashboxLast");
            txtCoinsIntoCashboxLast.Name = "txtCoinsIntoCashboxLast";
            
            appearance56.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance56, "appearance56");
            ultraLabel3.Appearance = appearance56;
            resources.ApplyResources(ultraLabel3, "ultraLabel3");
            ultraLabel3.Name = "ultraLabel3";
            
            appearance57.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance57.BorderColor = System.Drawing.Color.Silver;
            appearance57.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance57, "appearance57");
            ultraLabel6.Appearance = appearance57;
            resources.ApplyResources(ultraLabel6, "ultraLabel6");
            ultraLabel6.Name = "ultraLabel6";
            
            appearance58.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance58, "appearance58");
            lblCoinsToTubes.Appearance = appearance58;
            resources.ApplyResources(lblCoinsToTubes, "lblCoinsToTubes");
            lblCoinsToTubes.Name = "lblCoinsToTubes";
            
            appearance59.AlphaLevel = ((short)(40));
            appearance59.BackColor = System.Drawing.Color.Lime;
            appearance59.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance59.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance59.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance59.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance59, "appearance59");
            appearance59.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtCoinsToTubesDelta.Appearance = appearance59;
            txtCoinsToTubesDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinsToTubesDelta, "txtCoinsToTubesDelta");
            txtCoinsToTubesDelta.Name = "txtCoinsToTubesDelta";
            
            appearance60.BackColor = System.Drawing.Color.White;
            appearance60.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance60, "appearance60");
            txtCoinsToTubes.Appearance = appearance60;
            txtCoinsToTubes.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinsToTubes, "txtCoinsToTubes");
            txtCoinsToTubes.Name = "txtCoinsToTubes";
            
            appearance61.BackColor = System.Drawing.Color.White;
            appearance61.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance61, "appearance61");
            txtCoinsToTubesLast.Appearance = appearance61;
            txtCoinsToTubesLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinsToTubesLast, "txtCoinsToTubesLast");
            txtCoinsToTubesLast.Name = "txtCoinsToTubesLast";
            
            appearance62.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance62.BorderColor = System.Drawing.Color.Silver;
            appearance62.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance62, "appearance62");
            lblChangerTubeValue.Appearance = appearance62;
            resources.ApplyResources(lblChangerTubeValue, "lblChangerTubeValue");
            lblChangerTubeValue.Name = "lblChangerTubeValue";
            
            appearance63.BackColor = System.Drawing.Color.White;
            appearance63.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance63, "appearance63");
            txtChangerTubeValue.Appearance = appearance63;
            txtChangerTubeValue.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangerTubeValue, "txtChangerTubeValue");
            txtChangerTubeValue.Name = "txtChangerTubeValue";
            
            appearance64.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance64, "appearance64");
            lblCoinsToChanger.Appearance = appearance64;
            resources.ApplyResources(lblCoinsToChanger, "lblCoinsToChanger");
            lblCoinsToChanger.Name = "lblCoinsToChanger";
            
            appearance65.AlphaLevel = ((short)(20));
            appearance65.BackColor = System.Drawing.Color.Linen;
            appearance65.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance65.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance65.BorderColor = System.Drawing.Color.FromArgb(255, 192, 128);
            appearance65.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance65, "appearance65");
            appearance65.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtCoinsToChanger.Appearance = appearance65;
            txtCoinsToChanger.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinsToChanger, "txtCoinsToChanger");
            txtCoinsToChanger.Name = "txtCoinsToChanger";
            
            appearance66.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance66.BorderColor = System.Drawing.Color.Silver;
            appearance66.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance66, "appearance66");
            ultraLabel7.Appearance = appearance66;
            resources.ApplyResources(ultraLabel7, "ultraLabel7");
            ultraLabel7.Name = "ultraLabel7";
            
            appearance67.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance67.BorderColor = System.Drawing.Color.Silver;
            appearance67.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance67, "appearance67");
            ultraLabel8.Appearance = appearance67;
            resources.ApplyResources(ultraLabel8, "ultraLabel8");
            ultraLabel8.Name = "ultraLabel8";
            
            appearance68.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance68.BorderColor = System.Drawing.Color.Silver;
            appearance68.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance68, "appearance68");
            lblChangeDispensed.Appearance = appearance68;
            resources.ApplyResources(lblChangeDispensed, "lblChangeDispensed");
            lblChangeDispensed.Name = "lblChangeDispensed";
            
            appearance69.AlphaLevel = ((short)(40));
            appearance69.BackColor = System.Drawing.Color.Lime;
            appearance69.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance69.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance69.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance69.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance69, "appearance69");
            appearance69.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtChangeDispensedDelta.Appearance = appearance69;
            txtChangeDispensedDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangeDispensedDelta, "txtChangeDispensedDelta");
            txtChangeDispensedDelta.Name = "txtChangeDispensedDelta";
            
            appearance70.BackColor = System.Drawing.Color.White;
            appearance70.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance70, "appearance70");
            txtChangeDispensed.Appearance = appearance70;
            txtChangeDispensed.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangeDispensed, "txtChangeDispensed");
            txtChangeDispensed.Name = "txtChangeDispensed";
            
            appearance71.BackColor = System.Drawing.Color.White;
            appearance71.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance71.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance71, "appearance71");
            txtChangeDispensedLast.Appearance = appearance71;
            txtChangeDispensedLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangeDispensedLast, "txtChangeDispensedLast");
            txtChangeDispensedLast.Name = "txtChangeDispensedLast";
            
            appearance72.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance72.BorderColor = System.Drawing.Color.Silver;
            appearance72.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance72, "appearance72");
            ultraLabel13.Appearance = appearance72;
            resources.ApplyResources(ultraLabel13, "ultraLabel13");
            ultraLabel13.Name = "ultraLabel13";
            
            appearance73.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance73, "appearance73");
            ultraLabel14.Appearance = appearance73;
            resources.ApplyResources(ultraLabel14, "ultraLabel14");
            ultraLabel14.Name = "ultraLabel14";
            
            appearance74.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance74.BorderColor = System.Drawing.Color.Silver;
            appearance74.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance74, "appearance74");
            lblChangeManuallyDispensed.Appearance = appearance74;
            resources.ApplyResources(lblChangeManuallyDispensed, "lblChangeManuallyDispensed");
            lblChangeManuallyDispensed.Name = "lblChangeManuallyDispensed";
            
            appearance75.AlphaLevel = ((short)(40));
            appearance75.BackColor = System.Drawing.Color.Lime;
            appearance75.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance75.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance75.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance75.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance75, "appearance75");
            appearance75.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtChangeManuallyDispensedDelta.Appearance = appearance75;
            txtChangeManuallyDispensedDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangeManuallyDispensedDelta, "txtChangeManuallyDispensedDelta");
            txtChangeManuallyDispensedDelta.Name = "txtChangeManuallyDispensedDelta";
            
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance76, "appearance76");
            txtChangeManuallyDispensed.Appearance = appearance76;
            txtChangeManuallyDispensed.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangeManuallyDispensed, "txtChangeManuallyDispensed");
            txtChangeManuallyDispensed.Name = "txtChangeManuallyDispensed";
            
            appearance77.BackColor = System.Drawing.Color.White;
            appearance77.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance77.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance77, "appearance77");
            txtChangeManuallyDispensedLast.Appearance = appearance77;
            txtChangeManuallyDispensedLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtChangeManuallyDispensedLast, "txtChangeManuallyDispensedLast");
            txtChangeManuallyDispensedLast.Name = "txtChangeManuallyDispensedLast";
            
            appearance78.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance78.BorderColor = System.Drawing.Color.Silver;
            appearance78.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance78, "appearance78");
            lblCountedCoins.Appearance = appearance78;
            resources.ApplyResources(lblCountedCoins, "lblCountedCoins");
            lblCountedCoins.Name = "lblCountedCoins";
            
            appearance79.BackColor = System.Drawing.Color.White;
            appearance79.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance79.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance79, "appearance79");
            txtCountedCoins.Appearance = appearance79;
            txtCountedCoins.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCountedCoins, "txtCountedCoins");
            txtCountedCoins.Name = "txtCountedCoins";
            
            appearance80.BackColor = System.Drawing.Color.White;
            appearance80.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance80.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance80, "appearance80");
            txtCoinVariance.Appearance = appearance80;
            txtCoinVariance.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinVariance, "txtCoinVariance");
            txtCoinVariance.Name = "txtCoinVariance";
            
            appearance81.AlphaLevel = ((short)(40));
            appearance81.BackColor = System.Drawing.Color.Lime;
            appearance81.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance81.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance81.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance81, "appearance81");
            appearance81.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtCoinsIntoCashboxDelta2.Appearance = appearance81;
            txtCoinsIntoCashboxDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCoinsIntoCashboxDelta2, "txtCoinsIntoCashboxDelta2");
            txtCoinsIntoCashboxDelta2.Name = "txtCoinsIntoCashboxDelta2";
            
            appearance82.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance82.BorderColor = System.Drawing.Color.Silver;
            appearance82.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance82, "appearance82");
            ultraLabel12.Appearance = appearance82;
            resources.ApplyResources(ultraLabel12, "ultraLabel12");
            ultraLabel12.Name = "ultraLabel12";
            
            appearance83.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance83.BorderColor = System.Drawing.Color.Silver;
            appearance83.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance83, "appearance83");
            ultraLabel15.Appearance = appearance83;
            resources.ApplyResources(ultraLabel15, "ultraLabel15");
            ultraLabel15.Name = "ultraLabel15";
            
            appearance84.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance84.BorderColor = System.Drawing.Color.Silver;
            appearance84.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance84, "appearance84");
            ultraLabel16.Appearance = appearance84;
            resources.ApplyResources(ultraLabel16, "ultraLabel16");
            ultraLabel16.Name = "ultraLabel16";
            
            appearance85.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance85.BorderColor = System.Drawing.Color.Silver;
            appearance85.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance85, "appearance85");
            lblBillsIn.Appearance = appearance85;
            resources.ApplyResources(lblBillsIn, "lblBillsIn");
            lblBillsIn.Name = "lblBillsIn";
            
            appearance86.AlphaLevel = ((short)(40));
            appearance86.BackColor = System.Drawing.Color.Lime;
            appearance86.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance86.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance86.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance86.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance86, "appearance86");
            appearance86.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtBillsInDelta.Appearance = appearance86;
            txtBillsInDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsInDelta, "txtBillsInDelta");
            txtBillsInDelta.Name = "txtBillsInDelta";
            
            appearance87.BackColor = System.Drawing.Color.White;
            appearance87.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance87.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance87, "appearance87");
            txtBillsIn.Appearance = appearance87;
            txtBillsIn.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsIn, "txtBillsIn");
            txtBillsIn.Name = "txtBillsIn";
            
            appearance88.BackColor = System.Drawing.Color.White;
            appearance88.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance88.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance88, "appearance88");
            txtBillsInLast.Appearance = appearance88;
            txtBillsInLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsInLast, "txtBillsInLast");
            txtBillsInLast.Name = "txtBillsInLast";
            
            appearance89.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance89.BorderColor = System.Drawing.Color.Silver;
            appearance89.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance89, "appearance89");
            ultraLabel17.Appearance = appearance89;
            resources.ApplyResources(ultraLabel17, "ultraLabel17");
            ultraLabel17.Name = "ultraLabel17";
            
            appearance90.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance90.BorderColor = System.Drawing.Color.Silver;
            appearance90.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance90, "appearance90");
            ultraLabel18.Appearance = appearance90;
            resources.ApplyResources(ultraLabel18, "ultraLabel18");
            ultraLabel18.Name = "ultraLabel18";
            
            appearance91.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance91.BorderColor = System.Drawing.Color.Silver;
            appearance91.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance91, "appearance91");
            lblBillsDispensed.Appearance = appearance91;
            resources.ApplyResources(lblBillsDispensed, "lblBillsDispensed");
            lblBillsDispensed.Name = "lblBillsDispensed";
            
            appearance92.AlphaLevel = ((short)(40));
            appearance92.BackColor = System.Drawing.Color.Lime;
            appearance92.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance92.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance92.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance92.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance92, "appearance92");
            appearance92.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtBillsDispensedDelta.Appearance = appearance92;
            txtBillsDispensedDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsDispensedDelta, "txtBillsDispensedDelta");
            txtBillsDispensedDelta.Name = "txtBillsDispensedDelta";
            
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance93.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance93, "appearance93");
            txtBillsDispensed.Appearance = appearance93;
            txtBillsDispensed.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsDispensed, "txtBillsDispensed");
            txtBillsDispensed.Name = "txtBillsDispensed";
            
            appearance94.BackColor = System.Drawing.Color.White;
            appearance94.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance94.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance94, "appearance94");
            txtBillsDispensedLast.Appearance = appearance94;
            txtBillsDispensedLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsDispensedLast, "txtBillsDispensedLast");
            txtBillsDispensedLast.Name = "txtBillsDispensedLast";
            
            appearance95.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance95.BorderColor = System.Drawing.Color.Silver;
            appearance95.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance95, "appearance95");
            ultraLabel23.Appearance = appearance95;
            resources.ApplyResources(ultraLabel23, "ultraLabel23");
            ultraLabel23.Name = "ultraLabel23";
            
            appearance96.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance96.BorderColor = System.Drawing.Color.Silver;
            appearance96.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance96, "appearance96");
            ultraLabel24.Appearance = appearance96;
            resources.ApplyResources(ultraLabel24, "ultraLabel24");
            ultraLabel24.Name = "ultraLabel24";
            
            appearance97.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance97.BorderColor = System.Drawing.Color.Silver;
            appearance97.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance97, "appearance97");
            lblBillsManuallyDispensed.Appearance = appearance97;
            resources.ApplyResources(lblBillsManuallyDispensed, "lblBillsManuallyDispensed");
            lblBillsManuallyDispensed.Name = "lblBillsManuallyDispensed";
            
            appearance98.AlphaLevel = ((short)(40));
            appearance98.BackColor = System.Drawing.Color.Lime;
            appearance98.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance98.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance98.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance98.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance98, "appearance98");
            appearance98.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtBillsManuallyDispensedDelta.Appearance = appearance98;
            txtBillsManuallyDispensedDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsManuallyDispensedDelta, "txtBillsManuallyDispensedDelta");
            txtBillsManuallyDispensedDelta.Name = "txtBillsManuallyDispensedDelta";
            
            appearance99.BackColor = System.Drawing.Color.White;
            appearance99.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance99.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance99, "appearance99");
            txtBillsManuallyDispensed.Appearance = appearance99;
            txtBillsManuallyDispensed.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsManuallyDispensed, "txtBillsManuallyDispensed");
            txtBillsManuallyDispensed.Name = "txtBillsManuallyDispensed";
            
            appearance100.BackColor = System.Drawing.Color.White;
            appearance100.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance100.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance100, "appearance100");
            txtBillsManuallyDispensedLast.Appearance = appearance100;
            txtBillsManuallyDispensedLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsManuallyDispensedLast, "txtBillsManuallyDispensedLast");
            txtBillsManuallyDispensedLast.Name = "txtBillsManuallyDispensedLast";
            
            appearance101.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance101.BorderColor = System.Drawing.Color.Silver;
            appearance101.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance101, "appearance101");
            ultraLabel19.Appearance = appearance101;
            resources.ApplyResources(ultraLabel19, "ultraLabel19");
            ultraLabel19.Name = "ultraLabel19";
            
            appearance102.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance102.BorderColor = System.Drawing.Color.Silver;
            appearance102.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance102, "appearance102");
            ultraLabel20.Appearance = appearance102;
            resources.ApplyResources(ultraLabel20, "ultraLabel20");
            ultraLabel20.Name = "ultraLabel20";
            
            appearance103.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance103.BorderColor = System.Drawing.Color.Silver;
            appearance103.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance103, "appearance103");
            lblBillsToRecycler.Appearance = appearance103;
            resources.ApplyResources(lblBillsToRecycler, "lblBillsToRecycler");
            lblBillsToRecycler.Name = "lblBillsToRecycler";
            
            appearance104.AlphaLevel = ((short)(40));
            appearance104.BackColor = System.Drawing.Color.Lime;
            appearance104.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance104.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance104.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance104.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance104, "appearance104");
            appearance104.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtBillsToRecyclerDelta.Appearance = appearance104;
            txtBillsToRecyclerDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsToRecyclerDelta, "txtBillsToRecyclerDelta");
            txtBillsToRecyclerDelta.Name = "txtBillsToRecyclerDelta";
            
            appearance105.BackColor = System.Drawing.Color.White;
            appearance105.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance105.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance105, "appearance105");
            txtBillsToRecycler.Appearance = appearance105;
            txtBillsToRecycler.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsToRecycler, "txtBillsToRecycler");
            txtBillsToRecycler.Name = "txtBillsToRecycler";
            
            appearance106.BackColor = System.Drawing.Color.White;
            appearance106.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance106.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance106, "appearance106");
            txtBillsToRecyclerLast.Appearance = appearance106;
            txtBillsToRecyclerLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsToRecyclerLast, "txtBillsToRecyclerLast");
            txtBillsToRecyclerLast.Name = "txtBillsToRecyclerLast";
            
            appearance107.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance107.BorderColor = System.Drawing.Color.Silver;
            appearance107.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance107, "appearance107");
            ultraLabel27.Appearance = appearance107;
            resources.ApplyResources(ultraLabel27, "ultraLabel27");
            ultraLabel27.Name = "ultraLabel27";
            
            appearance108.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance108.BorderColor = System.Drawing.Color.Silver;
            appearance108.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance108, "appearance108");
            ultraLabel28.Appearance = appearance108;
            resources.ApplyResources(ultraLabel28, "ultraLabel28");
            ultraLabel28.Name = "ultraLabel28";
            
            appearance109.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance109.BorderColor = System.Drawing.Color.Silver;
            appearance109.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance109, "appearance109");
            lblRecyclerToStacker.Appearance = appearance109;
            resources.ApplyResources(lblRecyclerToStacker, "lblRecyclerToStacker");
            lblRecyclerToStacker.Name = "lblRecyclerToStacker";
            
            appearance110.AlphaLevel = ((short)(40));
            appearance110.BackColor = System.Drawing.Color.Lime;
            appearance110.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance110.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance110.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance110.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance110, "appearance110");
            appearance110.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            txtRecyclerToStackerDelta.Appearance = appearance110;
            txtRecyclerToStackerDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtRecyclerToStackerDelta, "txtRecyclerToStackerDelta");
            txtRecyclerToStackerDelta.Name = "txtRecyclerToStackerDelta";
            
            appearance111.BackColor = System.Drawing.Color.White;
            appearance111.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance111.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance111, "appearance111");
            txtRecyclerToStacker.Appearance = appearance111;
            txtRecyclerToStacker.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtRecyclerToStacker, "txtRecyclerToStacker");
            txtRecyclerToStacker.Name = "txtRecyclerToStacker";
            
            appearance112.BackColor = System.Drawing.Color.White;
            appearance112.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance112.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance112, "appearance112");
            txtRecyclerToStackerLast.Appearance = appearance112;
            txtRecyclerToStackerLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtRecyclerToStackerLast, "txtRecyclerToStackerLast");
            txtRecyclerToStackerLast.Name = "txtRecyclerToStackerLast";
            
            appearance113.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance113.BorderColor = System.Drawing.Color.Silver;
            appearance113.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance113, "appearance113");
            lblRecyclerValue.Appearance = appearance113;
            resources.ApplyResources(lblRecyclerValue, "lblRecyclerValue");
            lblRecyclerValue.Name = "lblRecyclerValue";
            
            appearance114.BackColor = System.Drawing.Color.White;
            appearance114.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance114.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance114, "appearance114");
            txtRecyclerValue.Appearance = appearance114;
            txtRecyclerValue.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtRecyclerValue, "txtRecyclerValue");
            txtRecyclerValue.Name = "txtRecyclerValue";
            
            appearance115.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance115.BorderColor = System.Drawing.Color.Silver;
            appearance115.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance115, "appearance115");
            ultraLabel25.Appearance = appearance115;
            resources.ApplyResources(ultraLabel25, "ultraLabel25");
            ultraLabel25.Name = "ultraLabel25";
            
            appearance116.BackColor = System.Drawing.Color.White;
            appearance116.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance116.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance116, "appearance116");
            txtCountedBills.Appearance = appearance116;
            txtCountedBills.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCountedBills, "txtCountedBills");
            txtCountedBills.Name = "txtCountedBills";
            
            appearance117.BackColor = System.Drawing.Color.White;
            appearance117.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance117.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance117, "appearance117");
            txtBillsVariance.Appearance = appearance117;
            txtBillsVariance.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtBillsVariance, "txtBillsVariance");
            txtBillsVariance.Name = "txtBillsVariance";
            
            appearance118.BorderColor = System.Drawing.Color.Silver;
            appearance118.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance118, "appearance118");
            ultraLabel11.Appearance = appearance118;
            resources.ApplyResources(ultraLabel11, "ultraLabel11");
            ultraLabel11.Name = "ultraLabel11";
            
            appearance119.BorderColor = System.Drawing.Color.Silver;
            appearance119.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance119, "appearance119");
            ultraLabel29.Appearance = appearance119;
            resources.ApplyResources(ultraLabel29, "ultraLabel29");
            ultraLabel29.Name = "ultraLabel29";
            
            appearance120.BorderColor = System.Drawing.Color.Silver;
            appearance120.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance120, "appearance120");
            lblCardMeter.Appearance = appearance120;
            resources.ApplyResources(lblCardMeter, "lblCardMeter");
            lblCardMeter.Name = "lblCardMeter";
            
            appearance121.BackColor = System.Drawing.Color.White;
            appearance121.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance121.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance121, "appearance121");
            txtCashlessMeterDelta.Appearance = appearance121;
            txtCashlessMeterDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCashlessMeterDelta, "txtCashlessMeterDelta");
            txtCashlessMeterDelta.Name = "txtCashlessMeterDelta";
            
            appearance122.BackColor = System.Drawing.Color.White;
            appearance122.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance122.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance122, "appearance122");
            txtCashlessMeter.Appearance = appearance122;
            txtCashlessMeter.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCashlessMeter, "txtCashlessMeter");
            txtCashlessMeter.Name = "txtCashlessMeter";
            
            appearance123.BackColor = System.Drawing.Color.White;
            appearance123.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance123.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance123, "appearance123");
            txtCashlessMeterLast.Appearance = appearance123;
            txtCashlessMeterLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtCashlessMeterLast, "txtCashlessMeterLast");
            txtCashlessMeterLast.Name = "txtCashlessMeterLast";
            
            appearance124.BorderColor = System.Drawing.Color.Silver;
            appearance124.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance124, "appearance124");
            ultraLabel30.Appearance = appearance124;
            resources.ApplyResources(ultraLabel30, "ultraLabel30");
            ultraLabel30.Name = "ultraLabel30";
            
            appearance125.BorderColor = System.Drawing.Color.Silver;
            appearance125.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance125, "appearance125");
            ultraLabel31.Appearance = appearance125;
            resources.ApplyResources(ultraLabel31, "ultraLabel31");
            ultraLabel31.Name = "ultraLabel31";
            
            appearance126.BorderColor = System.Drawing.Color.Silver;
            appearance126.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance126, "appearance126");
            lblFreeVends.Appearance = appearance126;
            resources.ApplyResources(lblFreeVends, "lblFreeVends");
            lblFreeVends.Name = "lblFreeVends";
            
            appearance127.BackColor = System.Drawing.Color.White;
            appearance127.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance127.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance127, "appearance127");
            txtFreeVendMeterDelta.Appearance = appearance127;
            txtFreeVendMeterDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtFreeVendMeterDelta, "txtFreeVendMeterDelta");
            txtFreeVendMeterDelta.Name = "txtFreeVendMeterDelta";
            
            appearance128.BackColor = System.Drawing.Color.White;
            appearance128.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance128.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance128, "appearance128");
            txtFreeVendMeter.Appearance = appearance128;
            txtFreeVendMeter.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtFreeVendMeter, "txtFreeVendMeter");
            txtFreeVendMeter.Name = "txtFreeVendMeter";
            
            appearance129.BackColor = System.Drawing.Color.White;
            appearance129.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance129.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance129, "appearance129");
            txtFreeVendMeterLast.Appearance = appearance129;
            txtFreeVendMeterLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(txtFreeVendMeterLast, "txtFreeVendMeterLast");
            txtFreeVendMeterLast.Name = "txtFreeVendMeterLast";
        }
    }
}
