/*
 * Shows today's date in several calendar formats beside a live analog and digital clock. The
 * constructor builds the layout, fills the date labels once through Init, then starts the timer
 * whose ticks refresh only the time text.
 */
using ValdaLor.Classes;
using PersianDateUtils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.ToolsUC
{
    public partial class ZamanTools : UserControl
    {
        public ZamanTools()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Init writes to the controls it creates.
            this.Init();
            shamsiDateLabel.Font = ControlTools.GetSoftwareFontSmall();
            qamariDateLabel.Font = ControlTools.GetSoftwareFontSmall();
            timeLabel.Font = ControlTools.GetSoftwareFontSmall();
            clockTimer.Start();
        }

        public void Init()
        {
            analogClock.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            shamsiDateLabel.Text = PersianDateHelper.FormatPersianDateNumeric(DateTime.Today) + "-" + PersianDateHelper.FormatGregorianDate(DateTime.Today);
            longDateLabel.Text = DateTime.Today.ToLongDateString();
            // Date labels are set only here, so they keep their day until Init runs again.
            qamariDateLabel.Text = Zaman.GetQamariDay(DateTime.Today) + "-" + Zaman.GetLongQamariDate(DateTime.Today);
        }

        void ClockTimer_Tick(object sender, EventArgs e)
        {
            // Until the first tick, this label shows its designer text.
            timeLabel.Text = DateTime.Now.ToString("HH:mm:ss");
        }


    }
}
