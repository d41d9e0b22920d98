using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;

using System.Data.SqlClient;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

using Excel = Microsoft.Office.Interop.Excel;

using Infragistics.Win.UltraWinSchedule;

using Infragistics.Win.UltraWinEditors;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;

using Cytatra.VendSys.Resources;

using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        /// <summary>
        /// Sets up the price, service-call, calendar, asset, document, install and commission tabs.
        /// Price, asset and install grids are read-only, single-row select; calendar appointment
        /// dialogs and actions are off.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            Infragistics.Win.Appearance appearance572 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance573 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance574 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance575 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance576 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance577 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance578 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance579 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance580 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance581 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance582 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance583 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance584 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance585 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance586 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance587 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance588 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance589 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance590 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance591 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance592 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance593 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance594 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance595 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance596 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance597 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance598 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance599 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance600 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance601 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance602 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance603 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance604 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance605 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance606 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance607 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance608 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance609 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance610 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance611 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance612 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance613 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance614 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance615 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance616 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance617 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance618 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance619 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance620 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance621 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance622 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance623 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance624 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance625 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance626 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance627 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance628 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance629 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance630 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance631 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance632 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance633 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance634 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance635 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance636 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance637 = new Infragistics.Win.Appearance();
            //
            // gridPrices
            //
            appearance572.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance572.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance572.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance572.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPrices.DisplayLayout.GroupByBox.Appearance = appearance572;
            appearance573.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPrices.DisplayLayout.GroupByBox.BandLabelAppearance = appearance573;
            this.gridPrices.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance574.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance574.BackColor2 = System.Drawing.SystemColors.Control;
            appearance574.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance574.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPrices.DisplayLayout.GroupByBox.PromptAppearance = appearance574;
            this.gridPrices.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPrices.DisplayLayout.MaxRowScrollRegions = 1;
            appearance575.BackColor = System.Drawing.SystemColors.Window;
            appearance575.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPrices.DisplayLayout.Override.ActiveCellAppearance = appearance575;
            appearance576.BackColor = System.Drawing.SystemColors.Highlight;
            appearance576.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPrices.DisplayLayout.Override.ActiveRowAppearance = appearance576;
            this.gridPrices.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPrices.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridPrices.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPrices.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridPrices.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPrices.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance577.BackColor = System.Drawing.SystemColors.Window;
            this.gridPrices.DisplayLayout.Override.CardAreaAppearance = appearance577;
            appearance578.BorderColor = System.Drawing.Color.Silver;
            appearance578.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPrices.DisplayLayout.Override.CellAppearance = appearance578;
            this.gridPrices.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPrices.DisplayLayout.Override.CellPadding = 0;
            appearance579.BackColor = System.Drawing.SystemColors.Control;
            appearance579.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance579.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance579.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance579.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPrices.DisplayLayout.Override.GroupByRowAppearance = appearance579;
            this.gridPrices.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPrices.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance580.BackColor = System.Drawing.SystemColors.Window;
            appearance580.BorderColor = System.Drawing.Color.Silver;
            this.gridPrices.DisplayLayout.Override.RowAppearance = appearance580;
            this.gridPrices.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPrices.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPrices.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPrices.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPrices.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance581.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPrices.DisplayLayout.Override.TemplateAddRowAppearance = appearance581;
            this.gridPrices.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPrices.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPrices.Name = "gridPrices";
            this.gridPrices.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPrices_InitializeLayout);
            // 
            // tabServiceCalls
            // 
            this.tabServiceCalls.Controls.Add(this.gridServiceCalls);
            resources.ApplyResources(this.tabServiceCalls, "tabServiceCalls");
            this.tabServiceCalls.Name = "tabServiceCalls";
            // 
            // gridServiceCalls
            // 
            resources.ApplyResources(this.gridServiceCalls, "gridServiceCalls");
            appearance582.BackColor = System.Drawing.SystemColors.Window;
            appearance582.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridServiceCalls.DisplayLayout.Appearance = appearance582;
            this.gridServiceCalls.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridServiceCalls.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridServiceCalls.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance583.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance583.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance583.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance583.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalls.DisplayLayout.GroupByBox.Appearance = appearance583;
            appearance584.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceCalls.DisplayLayout.GroupByBox.BandLabelAppearance = appearance584;
            this.gridServiceCalls.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance585.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance585.BackColor2 = System.Drawing.SystemColors.Control;
            appearance585.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance585.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceCalls.DisplayLayout.GroupByBox.PromptAppearance = appearance585;
            this.gridServiceCalls.DisplayLayout.MaxColScrollRegions = 1;
            this.gridServiceCalls.DisplayLayout.MaxRowScrollRegions = 1;
            appearance586.BackColor = System.Drawing.SystemColors.Window;
            appearance586.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridServiceCalls.DisplayLayout.Override.ActiveCellAppearance = appearance586;
            appearance587.BackColor = System.Drawing.SystemColors.Highlight;
            appearance587.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridServiceCalls.DisplayLayout.Override.ActiveRowAppearance = appearance587;
            this.gridServiceCalls.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridServiceCalls.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance588.BackColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalls.DisplayLayout.Override.CardAreaAppearance = appearance588;
            appearance589.BorderColor = System.Drawing.Color.Silver;
            appearance589.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridServiceCalls.DisplayLayout.Override.CellAppearance = appearance589;
            this.gridServiceCalls.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridServiceCalls.DisplayLayout.Override.CellPadding = 0;
            appearance590.BackColor = System.Drawing.SystemColors.Control;
            appearance590.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance590.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance590.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance590.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalls.DisplayLayout.Override.GroupByRowAppearance = appearance590;
            this.gridServiceCalls.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridServiceCalls.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance591.BackColor = System.Drawing.SystemColors.Window;
            appearance591.BorderColor = System.Drawing.Color.Silver;
            this.gridServiceCalls.DisplayLayout.Override.RowAppearance = appearance591;
            this.gridServiceCalls.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridServiceCalls.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServiceCalls.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServiceCalls.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance592.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridServiceCalls.DisplayLayout.Override.TemplateAddRowAppearance = appearance592;
            this.gridServiceCalls.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridServiceCalls.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridServiceCalls.Name = "gridServiceCalls";
            this.gridServiceCalls.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridServiceCalls_InitializeLayout);
            this.gridServiceCalls.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridServiceCalls_BeforeCellActivate);
            this.gridServiceCalls.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridServiceCalls_DoubleClickCell);
            // 
            // tabCalendar
            // 
            this.tabCalendar.Controls.Add(this.calendarPanel);
            resources.ApplyResources(this.tabCalendar, "tabCalendar");
            this.tabCalendar.Name = "tabCalendar";
            // calendarPanel
            // 
            this.calendarPanel.Controls.Add(this.gridServiceCalendar);
            this.calendarPanel.Controls.Add(this.mvServiceCalendar);
            resources.ApplyResources(this.calendarPanel, "calendarPanel");
            this.calendarPanel.Name = "calendarPanel";
            // gridServiceCalendar
            // 
            appearance593.BackColor = System.Drawing.SystemColors.Window;
            appearance593.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridServiceCalendar.DisplayLayout.Appearance = appearance593;
            this.gridServiceCalendar.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridServiceCalendar.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance594.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance594.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance594.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance594.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalendar.DisplayLayout.GroupByBox.Appearance = appearance594;
            appearance595.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceCalendar.DisplayLayout.GroupByBox.BandLabelAppearance = appearance595;
            this.gridServiceCalendar.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance596.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance596.BackColor2 = System.Drawing.SystemColors.Control;
            appearance596.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance596.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceCalendar.DisplayLayout.GroupByBox.PromptAppearance = appearance596;
            this.gridServiceCalendar.DisplayLayout.MaxColScrollRegions = 1;
            this.gridServiceCalendar.DisplayLayout.MaxRowScrollRegions = 1;
            appearance597.BackColor = System.Drawing.SystemColors.Window;
            appearance597.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridServiceCalendar.DisplayLayout.Override.ActiveCellAppearance = appearance597;
            appearance598.BackColor = System.Drawing.SystemColors.Highlight;
            appearance598.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridServiceCalendar.DisplayLayout.Override.ActiveRowAppearance = appearance598;
            this.gridServiceCalendar.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridServiceCalendar.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance599.BackColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalendar.DisplayLayout.Override.CardAreaAppearance = appearance599;
            appearance600.BorderColor = System.Drawing.Color.Silver;
            appearance600.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridServiceCalendar.DisplayLayout.Override.CellAppearance = appearance600;
            this.gridServiceCalendar.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridServiceCalendar.DisplayLayout.Override.CellPadding = 0;
            appearance601.BackColor = System.Drawing.SystemColors.Control;
            appearance601.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance601.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance601.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance601.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalendar.DisplayLayout.Override.GroupByRowAppearance = appearance601;
            this.gridServiceCalendar.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridServiceCalendar.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance602.BackColor = System.Drawing.SystemColors.Window;
            appearance602.BorderColor = System.Drawing.Color.Silver;
            this.gridServiceCalendar.DisplayLayout.Override.RowAppearance = appearance602;
            this.gridServiceCalendar.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance603.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridServiceCalendar.DisplayLayout.Override.TemplateAddRowAppearance = appearance603;
            this.gridServiceCalendar.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridServiceCalendar.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridServiceCalendar.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.gridServiceCalendar, "gridServiceCalendar");
            this.gridServiceCalendar.Name = "gridServiceCalendar";
            this.gridServiceCalendar.ReadOnly = true;
            this.gridServiceCalendar.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridServiceCalendar_DoubleClickCell);
            // mvServiceCalendar
            // 
            resources.ApplyResources(this.mvServiceCalendar, "mvServiceCalendar");
            this.mvServiceCalendar.AutoAppointmentDialog = false;
            this.mvServiceCalendar.CalendarInfo = this.serviceCalendarInfo;
            this.mvServiceCalendar.CalendarLook = this.serviceCalendarLook;
            this.mvServiceCalendar.Name = "mvServiceCalendar";
            this.mvServiceCalendar.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.mvServiceCalendar.VisibleWeeks = 4;
            this.mvServiceCalendar.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.None;
            this.mvServiceCalendar.AfterScroll += new Infragistics.Win.UltraWinSchedule.AfterScrollEventHandler(this.mvServiceCalendar_AfterScroll);
            // serviceCalendarInfo
            // 
            this.serviceCalendarInfo.AlternateSelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.None;
            this.serviceCalendarInfo.AppointmentActionsEnabled = false;
            this.serviceCalendarInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.serviceCalendarInfo.DataBindingsForOwners.BindingContextControl = this;
            this.serviceCalendarInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Monday;
            this.serviceCalendarInfo.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.serviceCalendarInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.serviceCalendarInfo_AfterActiveDayChanged);
            this.serviceCalendarInfo.AfterSelectedAppointmentsChange += new System.EventHandler(this.serviceCalendarInfo_AfterSelectedAppointmentsChange);
            // 
            // serviceCalendarLook
            // 
            appearance604.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.serviceCalendarLook.DayAppearance = appearance604;
            appearance605.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.serviceCalendarLook.HolidayAppearance = appearance605;
            this.serviceCalendarLook.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2010;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridAssets);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // gridAssets
            // 
            resources.ApplyResources(this.gridAssets, "gridAssets");
            appearance606.BackColor = System.Drawing.SystemColors.Window;
            appearance606.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridAssets.DisplayLayout.Appearance = appearance606;
            this.gridAssets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance607.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance607.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance607.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance607.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.GroupByBox.Appearance = appearance607;
            appearance608.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance608;
            this.gridAssets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance609.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance609.BackColor2 = System.Drawing.SystemColors.Control;
            appearance609.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance609.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAssets.DisplayLayout.GroupByBox.PromptAppearance = appearance609;
            this.gridAssets.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAssets.DisplayLayout.MaxRowScrollRegions = 1;
            appearance610.BackColor = System.Drawing.SystemColors.Window;
            appearance610.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAssets.DisplayLayout.Override.ActiveCellAppearance = appearance610;
            appearance611.BackColor = System.Drawing.SystemColors.Highlight;
            appearance611.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAssets.DisplayLayout.Override.ActiveRowAppearance = appearance611;
            this.gridAssets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridAssets.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridAssets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAssets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance612.BackColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.CardAreaAppearance = appearance612;
            appearance613.BorderColor = System.Drawing.Color.Silver;
            appearance613.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAssets.DisplayLayout.Override.CellAppearance = appearance613;
            this.gridAssets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAssets.DisplayLayout.Override.CellPadding = 0;
            appearance614.BackColor = System.Drawing.SystemColors.Control;
            appearance614.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance614.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance614.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance614.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAssets.DisplayLayout.Override.GroupByRowAppearance = appearance614;
            this.gridAssets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAssets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance615.BackColor = System.Drawing.SystemColors.Window;
            appearance615.BorderColor = System.Drawing.Color.Silver;
            this.gridAssets.DisplayLayout.Override.RowAppearance = appearance615;
            this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAssets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAssets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance616.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAssets.DisplayLayout.Override.TemplateAddRowAppearance = appearance616;
            this.gridAssets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridAssets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAssets.Name = "gridAssets";
            this.gridAssets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAssets_InitializeLayout);
            this.gridAssets.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridAssets_BeforeEnterEditMode);
            this.gridAssets.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridAssets_DoubleClickRow);
            // 
            // tabDocuments 
            // 
            this.tabDocuments.Controls.Add(this.lblUploadDocuments);
            this.tabDocuments.Controls.Add(this.btnUpload);
            this.tabDocuments.Controls.Add(this.documentsGrid);
            resources.ApplyResources(this.tabDocuments, "tabDocuments");
            this.tabDocuments.Name = "tabDocuments";
            // 
            // lblUploadDocuments
            // 
            resources.ApplyResources(this.lblUploadDocuments, "lblUploadDocuments");
            this.lblUploadDocuments.BackColor = System.Drawing.Color.Transparent;
            this.lblUploadDocuments.ForeColor = System.Drawing.Color.Red;
            this.lblUploadDocuments.Name = "lblUploadDocuments";
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // documentsGrid
            //
            resources.ApplyResources(this.documentsGrid, "documentsGrid");
            appearance617.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance617.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.documentsGrid.DisplayLayout.Appearance = appearance617;
            this.documentsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.documentsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.documentsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance618.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance618.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance618.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance618.BorderColor = System.Drawing.SystemColors.Window;
            this.documentsGrid.DisplayLayout.GroupByBox.Appearance = appearance618;
            appearance619.ForeColor = System.Drawing.SystemColors.GrayText;
            this.documentsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance619;
            this.documentsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance620.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance620.BackColor2 = System.Drawing.SystemColors.Control;
            appearance620.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance620.ForeColor = System.Drawing.SystemColors.GrayText;
            this.documentsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance620;
            this.documentsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.documentsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.documentsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.documentsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.documentsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.documentsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.documentsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.documentsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.documentsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.documentsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance621.BackColor = System.Drawing.SystemColors.Window;
            this.documentsGrid.DisplayLayout.Override.CardAreaAppearance = appearance621;
            appearance622.BorderColor = System.Drawing.Color.Silver;
            appearance622.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.documentsGrid.DisplayLayout.Override.CellAppearance = appearance622;
            this.documentsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.documentsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance623.BackColor = System.Drawing.SystemColors.Control;
            appearance623.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance623.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance623.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance623.BorderColor = System.Drawing.SystemColors.Window;
            this.documentsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance623;
            this.documentsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.documentsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance624.BackColor = System.Drawing.SystemColors.Window;
            appearance624.BorderColor = System.Drawing.Color.Silver;
            this.documentsGrid.DisplayLayout.Override.RowAppearance = appearance624;
            this.documentsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.documentsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.documentsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.documentsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.documentsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.documentsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
            this.documentsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance625.BackColor = System.Drawing.SystemColors.ControlLight;
            this.documentsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance625;
            this.documentsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.documentsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.documentsGrid.Name = "documentsGrid";
            this.documentsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.documentsGrid_InitializeLayout);
            this.documentsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.documentsGrid_InitializeRow);
            this.documentsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.documentsGrid_ClickCellButton);
            this.documentsGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.documentsGrid_BeforeEnterEditMode);
            this.documentsGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.documentsGrid_ClickCell);
            this.documentsGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.documentsGrid_MouseMove);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.gridInstalls);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // gridInstalls
            // 
            resources.ApplyResources(this.gridInstalls, "gridInstalls");
            appearance626.BackColor = System.Drawing.SystemColors.Window;
            appearance626.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridInstalls.DisplayLayout.Appearance = appearance626;
            this.gridInstalls.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridInstalls.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridInstalls.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance627.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance627.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance627.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance627.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInstalls.DisplayLayout.GroupByBox.Appearance = appearance627;
            appearance628.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInstalls.DisplayLayout.GroupByBox.BandLabelAppearance = appearance628;
            this.gridInstalls.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance629.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance629.BackColor2 = System.Drawing.SystemColors.Control;
            appearance629.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance629.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInstalls.DisplayLayout.GroupByBox.PromptAppearance = appearance629;
            this.gridInstalls.DisplayLayout.MaxColScrollRegions = 1;
            this.gridInstalls.DisplayLayout.MaxRowScrollRegions = 1;
            appearance630.BackColor = System.Drawing.SystemColors.Window;
            appearance630.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridInstalls.DisplayLayout.Override.ActiveCellAppearance = appearance630;
            appearance631.BackColor = System.Drawing.SystemColors.Highlight;
            appearance631.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridInstalls.DisplayLayout.Override.ActiveRowAppearance = appearance631;
            this.gridInstalls.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridInstalls.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridInstalls.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridInstalls.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridInstalls.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridInstalls.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance632.BackColor = System.Drawing.SystemColors.Window;
            this.gridInstalls.DisplayLayout.Override.CardAreaAppearance = appearance632;
            appearance633.BorderColor = System.Drawing.Color.Silver;
            appearance633.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridInstalls.DisplayLayout.Override.CellAppearance = appearance633;
            this.gridInstalls.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridInstalls.DisplayLayout.Override.CellPadding = 0;
            appearance634.BackColor = System.Drawing.SystemColors.Control;
            appearance634.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance634.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance634.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance634.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInstalls.DisplayLayout.Override.GroupByRowAppearance = appearance634;
            this.gridInstalls.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridInstalls.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance635.BackColor = System.Drawing.SystemColors.Window;
            appearance635.BorderColor = System.Drawing.Color.Silver;
            this.gridInstalls.DisplayLayout.Override.RowAppearance = appearance635;
            this.gridInstalls.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridInstalls.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInstalls.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInstalls.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInstalls.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance636.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridInstalls.DisplayLayout.Override.TemplateAddRowAppearance = appearance636;
            this.gridInstalls.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridInstalls.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridInstalls.Name = "gridInstalls";
            this.gridInstalls.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridInstalls_InitializeLayout);
            this.gridInstalls.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridInstalls_BeforeEnterEditMode);
            this.gridInstalls.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridInstalls_DoubleClickRow);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.gridCommissions);
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // 
            // gridCommissions
            // 
            resources.ApplyResources(this.gridCommissions, "gridCommissions");
            appearance637.BackColor = System.Drawing.SystemColors.Window;
            appearance637.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCommissions.DisplayLayout.Appearance = appearance637;
            this.gridCommissions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }
    }
}
