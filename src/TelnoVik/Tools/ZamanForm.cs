/*
 * A Windows Forms dialog that shows an analog clock, today's date as a numeric Persian date with
 * the Gregorian date, the long date, a lunar date, and a live time label. The constructor builds
 * the controls, applies the small software font and starts the timer. Load fills the date labels
 * once, and each timer tick rewrites the time.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Tools;

public class ZamanForm : LocalProForm
{
    private System.ComponentModel.IContainer components;

    private Button btnExit;

    private ValdaLor.AnalogClock.Clock analogClock;

    private Label lblSolarDate;

    private Label lblLongDate;

    private Label lblLunarDate;

    private Label lblTime;

    private Timer timer;

    public ZamanForm()
    {
        InitializeComponent();
        Init();
        lblSolarDate.Font = ValdaLor.Classes.ControlTools.GetSoftwareFontSmall();
        lblLunarDate.Font = ValdaLor.Classes.ControlTools.GetSoftwareFontSmall();
        lblTime.Font = ValdaLor.Classes.ControlTools.GetSoftwareFontSmall();
        // The timer is started here so lblTime refreshes on every Tick; no interval is set, so the
        // default applies.
        timer.Start();
    }

    private void ZamanForm_Load(object sender, EventArgs e)
    {
        // The offset is read once at load from the current moment.
        analogClock.UtcOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
        // The date labels are filled once and are not refreshed if the form stays open past
        // midnight.
        lblSolarDate.Text = PersianDateUtils.PersianDateHelper.FormatPersianDateNumeric(DateTime.Today) + LocalizedText.StringLookup.vFFg9nOlbaS((-1147856447 - -2108564592) ^ 961154015) + PersianDateUtils.PersianDateHelper.FormatGregorianDate(DateTime.Today);
        lblLongDate.Text = DateTime.Today.ToLongDateString();
        lblLunarDate.Text = ValdaLor.Classes.Zaman.GetQamariDay(DateTime.Today) + LocalizedText.StringLookup.vFFg9nOlbaS(-440163543 ^ -439707961) + ValdaLor.Classes.Zaman.GetLongQamariDate(DateTime.Today);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void timer_Tick(object sender, EventArgs e)
    {
        lblTime.Text = DateTime.Now.ToString(LocalizedText.StringLookup.vFFg9nOlbaS(-1141733659 ^ -1140945741));
    }

    protected override void Dispose(bool disposing)
    {
        // The timer was created with components, so disposing it here also disposes the timer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Pressing Escape closes the form because CancelButton is btnExit.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        btnExit = new System.Windows.Forms.Button();
        analogClock = new ValdaLor.AnalogClock.Clock();
        lblSolarDate = new System.Windows.Forms.Label();
        lblLongDate = new System.Windows.Forms.Label();
        lblLunarDate = new System.Windows.Forms.Label();
        lblTime = new System.Windows.Forms.Label();
        timer = new System.Windows.Forms.Timer(components);
        SuspendLayout();
        btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
        lblFormName.BackColor = System.Drawing.SystemColors.Control;
        btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnExit.Location = new System.Drawing.Point(313, 235);
        btnExit.Name = LocalizedText.StringLookup.vFFg9nOlbaS(970614153 ^ 970652499);
        btnExit.Size = new System.Drawing.Size(75, 23);
        btnExit.TabIndex = 3;
        btnExit.Text = LocalizedText.StringLookup.vFFg9nOlbaS(-609832799 ^ -609394937);
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += btnExit_Click;
        analogClock.AccessibleDescription = "";
        analogClock.AccessibleName = "";
        analogClock.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        analogClock.BackColor = System.Drawing.Color.White;
        analogClock.BigMarkers = new ValdaLor.AnalogClock.Marker[12]
        {
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140154413), 90f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(643594703 << 5 ^ -880522672), 60f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1534581357 >> 5 ^ -47238426), 30f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1876923645 ^ 1876223769), 0f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1140881955 ^ 793703155 ^ -1799748398), 330f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1925656507 ^ -1925995427), 300f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS((770907106 + -1854180663) ^ -1083835745), 270f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 529006701), 240f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1455651133 ^ -1590407038 ^ 134455853), 210f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-137020312 << 1 ^ -274658216), 180f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(2076829610 ^ 2076349198), 150f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(970614153 ^ 970002761), 120f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.06f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)
        };
        analogClock.BorderStyle = ValdaLor.AnalogClock.BorderStyles.Bevel;
        analogClock.CenterPoint.Color = System.Drawing.Color.White;
        analogClock.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f);
        analogClock.CenterPoint.RelativeRadius = 0.03f;
        analogClock.CenterPoint.Tag = null;
        analogClock.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f);
        analogClock.HourHand.RelativeRadius = 0.6f;
        analogClock.HourHand.Tag = null;
        analogClock.HourHand.Width = 4f;
        analogClock.Location = new System.Drawing.Point(21, 72);
        analogClock.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f);
        analogClock.MinuteHand.RelativeRadius = 0.8f;
        analogClock.MinuteHand.Tag = null;
        analogClock.MinuteHand.Width = 3f;
        analogClock.Name = LocalizedText.StringLookup.vFFg9nOlbaS(1264250819 ^ 1263639327);
        analogClock.SecondHand.Color = System.Drawing.Color.Red;
        analogClock.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f);
        analogClock.SecondHand.RelativeRadius = 0.9f;
        analogClock.SecondHand.Tag = null;
        analogClock.SecondHand.Width = 2f;
        analogClock.Size = new System.Drawing.Size(130, 130);
        analogClock.SmallMarkers = new ValdaLor.AnalogClock.Marker[60]
        {
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1534581357 >> 5 ^ -47237696), 90f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1732700254 ^ -1733139800), 84f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1249415627 ^ 1249109219), 78f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-531301003 ^ 86088984 ^ -444721877), 72f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-(-212046641) ^ 212395605), 66f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-609832799 ^ -609368797), 60f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1602891680 << 5 ^ -246513248), 54f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1264250819 ^ 1263639165), 48f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~1597980372 ^ -1597262601), 42f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1687661171 >> 5 ^ 53463209), 36f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317116933), 30f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(233824389 ^ 233084595), 24f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(95787389 ^ 96399145), 18f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(unchecked(-1455844909 - 1987362625) ^ 852468960), 12f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1765083606 ^ -1765703494), 6f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1749223954 << 6 ^ 281670188), 0f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-(-1464430061) ^ 1463950117), 354f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-929245852 - 219128237 ^ -1148828321), 348f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-823689131 ^ -823330979), 342f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1542500831 << 6 ^ -64552728), 336f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(643594703 << 5 ^ -880521560), 330f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-823689131 ^ -823331011), 324f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1687661171 >> 5 ^ 53463771), 318f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140155411), 312f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-929245852 - 219128237 ^ -1148828545), 306f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(947461343 << 4 ^ -2019902952), 300f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-(-832423700) ^ 831962908), 294f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009226728), 288f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~790118908 ^ -789789109), 282f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317114485), 276f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(unchecked(-1455844909 - 1987362625) ^ 852470298), 270f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-929245852 - 219128237 ^ -1148826849), 264f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-(335949180) ^ -336418228), 258f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(522466959 ^ 523193959), 252f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~2046716266 ^ -2046103651), 246f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767891456), 240f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599116065), 234f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1694585498 ^ 1695165426), 228f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~1681256653 ^ -1681819974), 222f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 529010069), 216f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1070744952), 210f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1218410934 + 862190495 ^ 2080902333), 204f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(398262903 ^ 397834367), 198f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(2020469725 ^ 2019987957), 192f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~790118908 ^ -789789621), 186f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(393231948 >> 4 ^ 24934796), 180f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(75172059 ^ -1863521472 ^ -1801676525), 174f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~1583273804 ^ -1582673381), 168f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~1681256653 ^ -1681820166), 162f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-(-832423700) ^ 831962620), 156f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -12849861), 150f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(233824389 ^ 233085869), 144f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(2026627885 ^ 2025887845), 138f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(399760922 ^ 400074098), 132f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(1145810078 ^ 1145100054), 126f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-2044503529 ^ -2044190273), 120f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~386087449 ^ -386417106), 114f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(-1565816438 ^ -1566510494), 108f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(~-1108872848 ^ 1108570759), 102f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
            new ValdaLor.AnalogClock.Marker(LocalizedText.StringLookup.vFFg9nOlbaS(399760922 ^ 400073266), 96f, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Star, true, 65f, 1f, 0.03f, 1f, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Brush, 1f), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)
        };
        analogClock.Symbols = new ValdaLor.AnalogClock.Symbol[12]
        {
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-289176467 ^ -1932873985 ^ 1644320468), 90f, LocalizedText.StringLookup.vFFg9nOlbaS(810514220 << 6 ^ 333293362), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-781189772 ^ -781942482), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-531301003 ^ 86088984 ^ -444720101), 60f, LocalizedText.StringLookup.vFFg9nOlbaS(unchecked(1638731892 + 1089523658) ^ -1566709014), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-62203802 ^ -62806980), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009225542), 30f, LocalizedText.StringLookup.vFFg9nOlbaS(643594703 << 5 ^ -879807668), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(unchecked(-1199984664 + -1685650787) ^ 1410059999), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-731271331 >> 3 ^ -91862667), 0f, LocalizedText.StringLookup.vFFg9nOlbaS(-1164416536 ^ -1164418100), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-499487172 ^ -500100506), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(1849855339 ^ 1850339803), 330f, LocalizedText.StringLookup.vFFg9nOlbaS(1046259682 ^ 1046261094), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-1797165381 + 1369758065 ^ -426953610), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(95787389 ^ 96396731), 300f, LocalizedText.StringLookup.vFFg9nOlbaS(~744729731 ^ -744726618), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767892110), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(1308427710 ^ 1307998562), 270f, LocalizedText.StringLookup.vFFg9nOlbaS(261179682 ^ 261178858), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-609832799 ^ -609366789), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-1797165381 + 1369758065 ^ -426953506), 240f, LocalizedText.StringLookup.vFFg9nOlbaS(unchecked(1736242017 + 1722134305) ^ -836587980), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(1264250819 ^ 1263637401), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-1015189596 + 1494935644 ^ 479405320), 210f, LocalizedText.StringLookup.vFFg9nOlbaS(149482 ^ 150392), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-1287673509 ^ -1288383231), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(1046259682 ^ 1045945084), 180f, LocalizedText.StringLookup.vFFg9nOlbaS(261179682 ^ 261178758), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141245249), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009225468), 150f, LocalizedText.StringLookup.vFFg9nOlbaS(~744729731 ^ -744734942), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(1145810078 ^ 1145098436), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
            new ValdaLor.AnalogClock.Symbol(LocalizedText.StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1070744054), 120f, LocalizedText.StringLookup.vFFg9nOlbaS(-2044503529 ^ -2044512673), new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(-1565816438 ^ -1566509616), 9.75f, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.Text, 65f, 0.82f, System.Drawing.Text.TextRenderingHint.SystemDefault, null)
        };
        analogClock.TabIndex = 16;
        analogClock.TabStop = false;
        analogClock.Tag = "";
        lblSolarDate.Location = new System.Drawing.Point(168, 65);
        lblSolarDate.Name = LocalizedText.StringLookup.vFFg9nOlbaS((-1147856447 - -2108564592) ^ 961492059);
        lblSolarDate.Size = new System.Drawing.Size(220, 30);
        lblSolarDate.TabIndex = 17;
        lblSolarDate.Text = LocalizedText.StringLookup.vFFg9nOlbaS(-781189772 ^ -781977826);
        lblSolarDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lblLongDate.Font = new System.Drawing.Font(LocalizedText.StringLookup.vFFg9nOlbaS(1101172045 ^ 1101169019), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblLongDate.Location = new System.Drawing.Point(168, 106);
        lblLongDate.Name = LocalizedText.StringLookup.vFFg9nOlbaS(-(-132872005) ^ 132611533);
        lblLongDate.Size = new System.Drawing.Size(220, 30);
        lblLongDate.TabIndex = 17;
        lblLongDate.Text = LocalizedText.StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71729570);
        lblLongDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lblLunarDate.Location = new System.Drawing.Point(168, 147);
        lblLunarDate.Name = LocalizedText.StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599594703);
        lblLunarDate.Size = new System.Drawing.Size(220, 30);
        lblLunarDate.TabIndex = 17;
        lblLunarDate.Text = LocalizedText.StringLookup.vFFg9nOlbaS(-2044503529 ^ -2043719503);
        lblLunarDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        lblTime.Location = new System.Drawing.Point(168, 188);
        lblTime.Name = LocalizedText.StringLookup.vFFg9nOlbaS(~1583273804 ^ -1582488969);
        lblTime.Size = new System.Drawing.Size(220, 30);
        lblTime.TabIndex = 17;
        lblTime.Text = LocalizedText.StringLookup.vFFg9nOlbaS(1168672607 ^ -1934609805 ^ -921387032);
        lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        timer.Tick += timer_Tick;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = btnExit;
        base.ClientSize = new System.Drawing.Size(400, 270);
        base.Controls.Add(lblTime);
        base.Controls.Add(lblLunarDate);
        base.Controls.Add(lblLongDate);
        base.Controls.Add(lblSolarDate);
        base.Controls.Add(analogClock);
        base.Controls.Add(btnExit);
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = LocalizedText.StringLookup.vFFg9nOlbaS((-1147856447 - -2108564592) ^ 960585765);
        Text = LocalizedText.StringLookup.vFFg9nOlbaS(-376943623 ^ 1728465210 ^ -1904080875);
        base.Load += ZamanForm_Load;
        base.Controls.SetChildIndex(btnExit, 0);
        base.Controls.SetChildIndex(lblFormName, 0);
        base.Controls.SetChildIndex(btnClose, 0);
        base.Controls.SetChildIndex(lblSep, 0);
        base.Controls.SetChildIndex(analogClock, 0);
        base.Controls.SetChildIndex(lblSolarDate, 0);
        base.Controls.SetChildIndex(lblLongDate, 0);
        base.Controls.SetChildIndex(lblLunarDate, 0);
        base.Controls.SetChildIndex(lblTime, 0);
        ResumeLayout(false);
    }
}
