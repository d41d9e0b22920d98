using System;
using System.Windows.Forms;
using System.ComponentModel;

using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserControls
{
    public partial class CashVarianceDetailView : UserControl
    {
        /// <summary>
        /// Ends the pending EndInit and ResumeLayout calls, so it runs after the other layout
        /// setup.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashVarianceDetailView));
            Infragistics.Win.Appearance appearance252 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance253 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance254 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance256 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance257 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance258 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance259 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance260 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance261 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance262 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance267 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance268 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance269 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance271 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance272 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance273 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance274 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance275 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance276 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance277 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance278 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance279 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance280 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance281 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance282 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance283 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance284 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance285 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance286 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance287 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance288 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance289 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance290 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance291 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance292 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance293 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance294 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance295 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance297 = new Infragistics.Win.Appearance();

            this.grpRecyclerVariance.Controls.Add(this.txtRecyclerValueDelta);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsDispensedDelta3);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsDispensedLast2);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel118);
            this.grpRecyclerVariance.Controls.Add(this.ultraLabel120);
            this.grpRecyclerVariance.Controls.Add(this.txtBillsDispensed2);
            appearance252.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            this.grpRecyclerVariance.HeaderAppearance = appearance252;
            resources.ApplyResources(this.grpRecyclerVariance, "grpRecyclerVariance");
            this.grpRecyclerVariance.Name = "grpRecyclerVariance";

            appearance253.AlphaLevel = ((short)(40));
            appearance253.BackColor = System.Drawing.Color.Lime;
            appearance253.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance253.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance253.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance253.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance253, "appearance253");
            appearance253.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtBillsDispensedDelta4.Appearance = appearance253;
            this.txtBillsDispensedDelta4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsDispensedDelta4, "txtBillsDispensedDelta4");
            this.txtBillsDispensedDelta4.Name = "txtBillsDispensedDelta4";

            appearance254.AlphaLevel = ((short)(40));
            appearance254.BackColor = System.Drawing.Color.Lime;
            appearance254.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance254.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance254.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance254.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance254, "appearance254");
            appearance254.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtRecyclerValue2.Appearance = appearance254;
            this.txtRecyclerValue2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerValue2, "txtRecyclerValue2");
            this.txtRecyclerValue2.Name = "txtRecyclerValue2";

            this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pictureBox4.Image = global::Cytatra.VendSys.UserControls.Properties.Resources.bill;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;

            appearance255.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance255.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance255, "appearance255");
            this.ultraLabel116.Appearance = appearance255;
            resources.ApplyResources(this.ultraLabel116, "ultraLabel116");
            this.ultraLabel116.Name = "ultraLabel116";

            appearance256.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance256.BorderColor = System.Drawing.Color.Silver;
            appearance256.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance256, "appearance256");
            this.ultraLabel126.Appearance = appearance256;
            resources.ApplyResources(this.ultraLabel126, "ultraLabel126");
            this.ultraLabel126.Name = "ultraLabel126";

            appearance257.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance257.BorderColor = System.Drawing.Color.Silver;
            appearance257.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance257, "appearance257");
            this.ultraLabel130.Appearance = appearance257;
            resources.ApplyResources(this.ultraLabel130, "ultraLabel130");
            this.ultraLabel130.Name = "ultraLabel130";

            appearance258.AlphaLevel = ((short)(40));
            appearance258.BackColor = System.Drawing.Color.Lime;
            appearance258.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance258.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance258.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance258.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance258, "appearance258");
            appearance258.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.txtBillsManuallyDispensedDelta2.Appearance = appearance258;
            this.txtBillsManuallyDispensedDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsManuallyDispensedDelta2, "txtBillsManuallyDispensedDelta2");
            this.txtBillsManuallyDispensedDelta2.Name = "txtBillsManuallyDispensedDelta2";

            appearance259.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance259.BorderColor = System.Drawing.Color.Silver;
            appearance259.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance259, "appearance259");
            this.ultraLabel131.Appearance = appearance259;
            resources.ApplyResources(this.ultraLabel131, "ultraLabel131");
            this.ultraLabel131.Name = "ultraLabel131";

            appearance260.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance260.BorderColor = System.Drawing.Color.Silver;
            appearance260.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance260, "appearance260");
            this.ultraLabel135.Appearance = appearance260;
            resources.ApplyResources(this.ultraLabel135, "ultraLabel135");
            this.ultraLabel135.Name = "ultraLabel135";

            appearance261.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance261.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance261, "appearance261");
            this.ultraLabel107.Appearance = appearance261;
            resources.ApplyResources(this.ultraLabel107, "ultraLabel107");
            this.ultraLabel107.Name = "ultraLabel107";

            appearance262.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance262.BorderColor = System.Drawing.Color.Silver;
            appearance262.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance262, "appearance262");
            this.ultraLabel119.Appearance = appearance262;
            resources.ApplyResources(this.ultraLabel119, "ultraLabel119");
            this.ultraLabel119.Name = "ultraLabel119";

            this.recyclerVarianceMessage.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.recyclerVarianceMessage, "recyclerVarianceMessage");
            this.recyclerVarianceMessage.Message = "Recycler variance message";
            this.recyclerVarianceMessage.Name = "recyclerVarianceMessage";

            appearance263.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance263.BorderColor = System.Drawing.Color.Silver;
            appearance263.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance263, "appearance263");
            this.ultraLabel124.Appearance = appearance263;
            resources.ApplyResources(this.ultraLabel124, "ultraLabel124");
            this.ultraLabel124.Name = "ultraLabel124";

            appearance264.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance264.BorderColor = System.Drawing.Color.Silver;
            appearance264.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance264, "appearance264");
            this.ultraLabel125.Appearance = appearance264;
            resources.ApplyResources(this.ultraLabel125, "ultraLabel125");
            this.ultraLabel125.Name = "ultraLabel125";

            appearance265.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance265.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance265, "appearance265");
            this.ultraLabel112.Appearance = appearance265;
            resources.ApplyResources(this.ultraLabel112, "ultraLabel112");
            this.ultraLabel112.Name = "ultraLabel112";

            appearance266.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance266.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance266, "appearance266");
            this.ultraLabel113.Appearance = appearance266;
            resources.ApplyResources(this.ultraLabel113, "ultraLabel113");
            this.ultraLabel113.Name = "ultraLabel113";

            appearance267.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance267.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance267, "appearance267");
            this.ultraLabel114.Appearance = appearance267;
            resources.ApplyResources(this.ultraLabel114, "ultraLabel114");
            this.ultraLabel114.Name = "ultraLabel114";

            appearance268.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance268.BorderColor = System.Drawing.Color.Silver;
            appearance268.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance268, "appearance268");
            this.ultraLabel123.Appearance = appearance268;
            resources.ApplyResources(this.ultraLabel123, "ultraLabel123");
            this.ultraLabel123.Name = "ultraLabel123";

            appearance269.BackColor = System.Drawing.Color.White;
            appearance269.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance269.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance269, "appearance269");
            this.txtBillsFilled.Appearance = appearance269;
            this.txtBillsFilled.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsFilled, "txtBillsFilled");
            this.txtBillsFilled.Name = "txtBillsFilled";

            appearance270.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance270.BorderColor = System.Drawing.Color.Silver;
            appearance270.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance270, "appearance270");
            this.ultraLabel121.Appearance = appearance270;
            resources.ApplyResources(this.ultraLabel121, "ultraLabel121");
            this.ultraLabel121.Name = "ultraLabel121";

            appearance271.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance271.BorderColor = System.Drawing.Color.Silver;
            appearance271.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance271, "appearance271");
            this.ultraLabel90.Appearance = appearance271;
            resources.ApplyResources(this.ultraLabel90, "ultraLabel90");
            this.ultraLabel90.Name = "ultraLabel90";

            appearance272.AlphaLevel = ((short)(40));
            appearance272.BackColor = System.Drawing.Color.Lime;
            appearance272.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance272.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance272.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance272.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance272, "appearance272");
            appearance272.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtBillsFilledDelta.Appearance = appearance272;
            this.txtBillsFilledDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsFilledDelta, "txtBillsFilledDelta");
            this.txtBillsFilledDelta.Name = "txtBillsFilledDelta";

            appearance273.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance273.BorderColor = System.Drawing.Color.Silver;
            appearance273.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance273, "appearance273");
            this.ultraLabel92.Appearance = appearance273;
            resources.ApplyResources(this.ultraLabel92, "ultraLabel92");
            this.ultraLabel92.Name = "ultraLabel92";

            appearance274.AlphaLevel = ((short)(40));
            appearance274.BackColor = System.Drawing.Color.Lime;
            appearance274.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance274.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance274.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance274.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance274, "appearance274");
            appearance274.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtRecyclerToStackerDelta4.Appearance = appearance274;
            this.txtRecyclerToStackerDelta4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerToStackerDelta4, "txtRecyclerToStackerDelta4");
            this.txtRecyclerToStackerDelta4.Name = "txtRecyclerToStackerDelta4";

            appearance275.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance275.BorderColor = System.Drawing.Color.Silver;
            appearance275.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance275, "appearance275");
            this.ultraLabel93.Appearance = appearance275;
            resources.ApplyResources(this.ultraLabel93, "ultraLabel93");
            this.ultraLabel93.Name = "ultraLabel93";

            appearance276.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance276.BorderColor = System.Drawing.Color.Silver;
            appearance276.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance276, "appearance276");
            this.ultraLabel117.Appearance = appearance276;
            resources.ApplyResources(this.ultraLabel117, "ultraLabel117");
            this.ultraLabel117.Name = "ultraLabel117";

            appearance277.BackColor = System.Drawing.Color.White;
            appearance277.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance277.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance277, "appearance277");
            this.txtBillsFilledLast.Appearance = appearance277;
            this.txtBillsFilledLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsFilledLast, "txtBillsFilledLast");
            this.txtBillsFilledLast.Name = "txtBillsFilledLast";

            appearance278.BackColor = System.Drawing.Color.White;
            appearance278.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance278.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance278, "appearance278");
            this.txtBillRecyclerVariance.Appearance = appearance278;
            this.txtBillRecyclerVariance.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillRecyclerVariance, "txtBillRecyclerVariance");
            this.txtBillRecyclerVariance.Name = "txtBillRecyclerVariance";

            appearance279.BackColor = System.Drawing.Color.White;
            appearance279.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance279.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance279, "appearance279");
            this.txtRecyclerToStacker2.Appearance = appearance279;
            this.txtRecyclerToStacker2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerToStacker2, "txtRecyclerToStacker2");
            this.txtRecyclerToStacker2.Name = "txtRecyclerToStacker2";

            appearance280.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance280.BorderColor = System.Drawing.Color.Silver;
            appearance280.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance280, "appearance280");
            this.ultraLabel132.Appearance = appearance280;
            resources.ApplyResources(this.ultraLabel132, "ultraLabel132");
            this.ultraLabel132.Name = "ultraLabel132";

            appearance281.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance281.BorderColor = System.Drawing.Color.Silver;
            appearance281.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance281, "appearance281");
            this.ultraLabel67.Appearance = appearance281;
            resources.ApplyResources(this.ultraLabel67, "ultraLabel67");
            this.ultraLabel67.Name = "ultraLabel67";

            appearance282.AlphaLevel = ((short)(40));
            appearance282.BackColor = System.Drawing.Color.Lime;
            appearance282.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance282.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance282.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance282.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance282, "appearance282");
            appearance282.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtRecyclerToStackerDelta2.Appearance = appearance282;
            this.txtRecyclerToStackerDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerToStackerDelta2, "txtRecyclerToStackerDelta2");
            this.txtRecyclerToStackerDelta2.Name = "txtRecyclerToStackerDelta2";

            appearance283.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance283.BorderColor = System.Drawing.Color.Silver;
            appearance283.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance283, "appearance283");
            this.ultraLabel86.Appearance = appearance283;
            resources.ApplyResources(this.ultraLabel86, "ultraLabel86");
            this.ultraLabel86.Name = "ultraLabel86";

            appearance284.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance284.BorderColor = System.Drawing.Color.Silver;
            appearance284.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance284, "appearance284");
            this.ultraLabel129.Appearance = appearance284;
            resources.ApplyResources(this.ultraLabel129, "ultraLabel129");
            this.ultraLabel129.Name = "ultraLabel129";

            appearance285.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance285.BorderColor = System.Drawing.Color.Silver;
            appearance285.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance285, "appearance285");
            this.ultraLabel87.Appearance = appearance285;
            resources.ApplyResources(this.ultraLabel87, "ultraLabel87");
            this.ultraLabel87.Name = "ultraLabel87";

            appearance286.BackColor = System.Drawing.Color.White;
            appearance286.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance286.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance286, "appearance286");
            this.txtRecyclerToStackerLast2.Appearance = appearance286;
            this.txtRecyclerToStackerLast2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRecyclerToStackerLast2, "txtRecyclerToStackerLast2");
            this.txtRecyclerToStackerLast2.Name = "txtRecyclerToStackerLast2";

            appearance287.AlphaLevel = ((short)(20));
            appearance287.BackColor = System.Drawing.Color.Linen;
            appearance287.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance287.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance287.BorderColor = System.Drawing.Color.FromArgb(255, 192, 128);
            appearance287.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance287, "appearance287");
            appearance287.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtBillsIntoRecycler2.Appearance = appearance287;
            this.txtBillsIntoRecycler2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsIntoRecycler2, "txtBillsIntoRecycler2");
            this.txtBillsIntoRecycler2.Name = "txtBillsIntoRecycler2";

            appearance288.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance288.BorderColor = System.Drawing.Color.Silver;
            appearance288.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance288, "appearance288");
            this.ultraLabel115.Appearance = appearance288;
            resources.ApplyResources(this.ultraLabel115, "ultraLabel115");
            this.ultraLabel115.Name = "ultraLabel115";

            appearance289.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance289.BorderColor = System.Drawing.Color.Silver;
            appearance289.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance289, "appearance289");
            this.ultraLabel122.Appearance = appearance289;
            resources.ApplyResources(this.ultraLabel122, "ultraLabel122");
            this.ultraLabel122.Name = "ultraLabel122";

            appearance290.AlphaLevel = ((short)(40));
            appearance290.BackColor = System.Drawing.Color.Lime;
            appearance290.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance290.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance290.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance290.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance290, "appearance290");
            appearance290.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtBillsToRecyclerDelta2.Appearance = appearance290;
            this.txtBillsToRecyclerDelta2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsToRecyclerDelta2, "txtBillsToRecyclerDelta2");
            this.txtBillsToRecyclerDelta2.Name = "txtBillsToRecyclerDelta2";

            appearance291.AlphaLevel = ((short)(40));
            appearance291.BackColor = System.Drawing.Color.Lime;
            appearance291.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance291.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance291.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            appearance291.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance291, "appearance291");
            appearance291.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtBillsDispensedDelta3.Appearance = appearance291;
            this.txtBillsDispensedDelta3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsDispensedDelta3, "txtBillsDispensedDelta3");
            this.txtBillsDispensedDelta3.Name = "txtBillsDispensedDelta3";

            appearance292.BackColor = System.Drawing.Color.White;
            appearance292.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance292.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance292, "appearance292");
            this.txtBillsDispensedLast2.Appearance = appearance292;
            this.txtBillsDispensedLast2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsDispensedLast2, "txtBillsDispensedLast2");
            this.txtBillsDispensedLast2.Name = "txtBillsDispensedLast2";

            appearance293.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance293.BorderColor = System.Drawing.Color.Silver;
            appearance293.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance293, "appearance293");
            this.ultraLabel118.Appearance = appearance293;
            resources.ApplyResources(this.ultraLabel118, "ultraLabel118");
            this.ultraLabel118.Name = "ultraLabel118";

            appearance294.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance294.BorderColor = System.Drawing.Color.Silver;
            appearance294.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance294, "appearance294");
            this.ultraLabel120.Appearance = appearance294;
            resources.ApplyResources(this.ultraLabel120, "ultraLabel120");
            this.ultraLabel120.Name = "ultraLabel120";

            appearance295.BackColor = System.Drawing.Color.White;
            appearance295.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance295.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance295, "appearance295");
            this.txtBillsDispensed2.Appearance = appearance295;
            this.txtBillsDispensed2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtBillsDispensed2, "txtBillsDispensed2");
            this.txtBillsDispensed2.Name = "txtBillsDispensed2";

            appearance297.BackColor = System.Drawing.Color.White;
            appearance297.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance297.BorderColor = System.Drawing.Color.Red;
            appearance297.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance297, "appearance297");
            appearance297.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.lblRestocksIncluded.Appearance = appearance297;
            this.lblRestocksIncluded.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblRestocksIncluded.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblRestocksIncluded, "lblRestocksIncluded");
            this.lblRestocksIncluded.Name = "lblRestocksIncluded";

            resources.ApplyResources(this.cashlessMeterMessage, "cashlessMeterMessage");
            this.cashlessMeterMessage.Message = "Cashless meter message";
            this.cashlessMeterMessage.Name = "cashlessMeterMessage";

            resources.ApplyResources(this.salesMeterMessage, "salesMeterMessage");
            this.salesMeterMessage.Message = "Sales meter message";
            this.salesMeterMessage.Name = "salesMeterMessage";

            resources.ApplyResources(this.doorOpensMessage, "doorOpensMessage");
            this.doorOpensMessage.Message = "Door opens message";
            this.doorOpensMessage.Name = "doorOpensMessage";

            resources.ApplyResources(this.dexReadsMessage, "dexReadsMessage");
            this.dexReadsMessage.Message = "DEX reads message";
            this.dexReadsMessage.Name = "dexReadsMessage";

            resources.ApplyResources(this.dexIdMessage, "dexIdMessage");
            this.dexIdMessage.Message = "DEX Machine Id message";
            this.dexIdMessage.Name = "dexIdMessage";

            resources.ApplyResources(this.planogramTypeMessage, "planogramTypeMessage");
            this.planogramTypeMessage.Message = "Planogram Type message";
            this.planogramTypeMessage.Name = "planogramTypeMessage";

            resources.ApplyResources(this.cashVarianceTypeMessage, "cashVarianceTypeMessage");
            this.cashVarianceTypeMessage.Message = "Cash variance message";
            this.cashVarianceTypeMessage.Name = "cashVarianceTypeMessage";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpRecyclerVariance);
            this.Controls.Add(this.grpBills);
            this.Controls.Add(this.lblRestocksIncluded);
            this.Controls.Add(this.ultraLabel73);
            this.Controls.Add(this.grpCoins);
            this.Controls.Add(this.lblDriverHandheldEntry);
            this.Controls.Add(this.grpCoinChanger);
            this.Controls.Add(this.cashlessMeterMessage);
            this.Controls.Add(this.salesMeterMessage);
            this.Controls.Add(this.doorOpensMessage);
            this.Controls.Add(this.dexReadsMessage);
            this.Controls.Add(this.dexIdMessage);
            this.Controls.Add(this.planogramTypeMessage);
            this.Controls.Add(this.cashVarianceTypeMessage);
            this.Controls.Add(this.lnkRestockIdLast);
            this.Controls.Add(this.lnkRestockId);
            this.Controls.Add(this.lblRestockIdLast);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblDateServicedLast);
            this.Controls.Add(this.lblDateServiced);
            this.Controls.Add(this.txtDexIdLast);
            this.Controls.Add(this.txtPlanogramTypeLast);
            this.Controls.Add(this.txtCashInLast);
            this.Controls.Add(this.txtValueTokenMeterLast);
            this.Controls.Add(this.txtVendTokenMeterLast);
            this.Controls.Add(this.txtTestVendMeterLast);
            this.Controls.Add(this.txtFreeVendMeterLast);
            this.Controls.Add(this.txtCashlessMeterLast);
            this.Controls.Add(this.txtSalesMeterLast);
            this.Controls.Add(this.txtCashIn);
            this.Controls.Add(this.txtValueTokenMeter);
            this.Controls.Add(this.txtVendTokenMeter);
            this.Controls.Add(this.txtTestVendMeter);
            this.Controls.Add(this.txtFreeVendMeter);
            this.Controls.Add(this.txtCashlessMeter);
            this.Controls.Add(this.txtSalesMeter);
            this.Controls.Add(this.txtDoorOpensLast);
            this.Controls.Add(this.txtCashInDelta);
            this.Controls.Add(this.txtValueTokenMeterDelta);
            this.Controls.Add(this.txtVendTokenMeterDelta);
            this.Controls.Add(this.txtTestVendMeterDelta);
            this.Controls.Add(this.txtFreeVendMeterDelta);
            this.Controls.Add(this.txtCashlessMeterDelta);
            this.Controls.Add(this.txtSalesMeterDelta);
            this.Controls.Add(this.txtDoorOpens);
            this.Controls.Add(this.txtDoorOpensDelta);
            this.Controls.Add(this.txtDexReadsDelta);
            this.Controls.Add(this.txtDexReadsLast);
            this.Controls.Add(this.txtDexReads);
            this.Controls.Add(this.txtDexModel);
            this.Controls.Add(this.txtDexId);
            this.Controls.Add(this.txtPlanogramType);
            this.Controls.Add(this.txtCashVarianceType);
            this.Controls.Add(this.ultraLabel44);
            this.Controls.Add(this.ultraLabel43);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.lblLast2);
            this.Controls.Add(this.ultraLabel42);
            this.Controls.Add(this.lblCurrent2);
            this.Controls.Add(this.lblLast);
            this.Controls.Add(this.lblValueTokens);
            this.Controls.Add(this.lblVendTokens);
            this.Controls.Add(this.lblCashIn);
            this.Controls.Add(this.lblTestVends);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.lblFreeVends);
            this.Controls.Add(this.lblCardMeter);
            this.Controls.Add(this.lblCashMeter);
            this.Controls.Add(this.lblDoorOpens);
            this.Controls.Add(this.lblDexReads);
            this.Controls.Add(this.lblDexModel);
            this.Controls.Add(this.lblDexId);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel47);
            this.Controls.Add(this.ultraLabel38);
            this.Controls.Add(this.lblPlanogramType);
            this.Controls.Add(this.ultraLabel37);
            this.Controls.Add(this.ultraLabel31);
            this.Controls.Add(this.ultraLabel46);
            this.Controls.Add(this.ultraLabel29);
            this.Controls.Add(this.ultraLabel35);
            this.Controls.Add(this.ultraLabel36);
            this.Controls.Add(this.lblMinus3);
            this.Controls.Add(this.ultraLabel30);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.lblCashVarianceType);
            this.Controls.Add(this.lblEquals3);
            this.Controls.Add(this.lblMinus2);
            this.Controls.Add(this.lblEquals2);
            this.Controls.Add(this.lblEquals);
            this.Controls.Add(this.lblMinus);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.lblAssetNumber);
            this.Controls.Add(this.lblRestockId);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.txtRoute);
            this.Controls.Add(this.txtAssetNumber);
            this.Name = "CashVarianceDetailView";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoinChanger)).EndInit();
            this.grpCoinChanger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoins)).EndInit();
            this.grpCoins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBills)).EndInit();
            this.grpBills.ResumeLayout(false);
            this.grpBills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecyclerVariance)).EndInit();
            this.grpRecyclerVariance.ResumeLayout(false);
            this.grpRecyclerVariance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
