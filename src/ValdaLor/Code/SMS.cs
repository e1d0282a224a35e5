/*
 * Holds the application's SMS settings in shared static fields, loads and saves them through the
 * main database connection, and sends text messages through a configurable HTTP panel. ReadDB
 * fills the panel list, the chosen panel's credentials, the Enable flag, the sent-message counter
 * and each section's template. SaveDB writes the same values back in the column order ReadDB
 * parses. A section send goes from SendSectionSMS to GetDBMessage, which fills a section template
 * from one query row, and then to SendSMS. SendSMS formats the panel's URL pattern, calls it, and
 * runs methods compiled at run time from the panel's ResultFunction source to turn the reply into
 * a user message and an optional sent count. Because everything is static, ReadDB must run before
 * sending, or Enable stays false and PanelID stays -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Net;
using System.IO;
using ValdaLor.Controls;
using Core.Shared;
using Utilities;
using PersianDateUtils;
using Launcher2;

namespace ValdaLor.Code
{
    public class SMS
    {
        /// <summary>
        /// Master switch loaded by ReadDB. While false, SendSMS returns false before any validation
        /// or network call.
        /// </summary>
        public static bool Enable = false;

        /// <summary>
        /// Running total of messages that panel replies reported as sent. SendSMS adds to it and
        /// UpdateSMSCount persists it together with LastCountDate.
        /// </summary>
        public static int SMSCount = 0;
        /// <summary>
        /// Loaded by ReadDB and written back by UpdateSMSCount, but no code in this class assigns
        /// it a new date.
        /// </summary>
        public static DateTime LastCountDate;

        /// <summary>
        /// Replaced as a whole by SetPanelsData and searched by ID in GetPanel.
        /// </summary>
        public static List<SMSPanel> Panels = new List<SMSPanel>();
        /// <summary>
        /// -1 means no panel is chosen, and SendSMS refuses to send while the value is negative.
        /// </summary>
        public static int PanelID = -1;

        /// <summary>
        /// These four values fill the SendPattern placeholders: {0}=TelNumber, {1}=recipient,
        /// {2}=message, {3}=UserName, {4}=Password, {5}=ApiKey.
        /// </summary>
        public static string TelNumber = "";
        public static string UserName = "";
        public static string Password = "";
        public static string ApiKey = "";

        /// <summary>
        /// Divider between a sent count and the message text in the string the ResultFunction
        /// "Message" method returns. For example, "2-*648*-Sent" yields count 2 and text "Sent".
        /// </summary>
        static string[] seps = new string[] { "-*648*-" };
        /// <summary>
        /// Placeholder names that section templates write in square brackets. GetDBMessage uses one
        /// index for this array and SMSDataTypes, so both arrays must keep the same order and
        /// length.
        /// </summary>
        public static string[] SMSKeywords =
        {
            "դրամ", "تاریخ", "تومان", "روز", "تاریخ پرداخت", "حساب", "حسابداری", "تاریخ دریافت", "تاریخ پرداخت", "کد حساب",
            "نام بانک", "شعبه بانک", "تاریخ چک", "زمان چک", "تاریخ ورودی", "زمان ورودی","زمان خروجی", "تاریخ خروجی", "زمان ورودی-مرجوع", "تاریخ ورودی مرجوع", "تاریخ خروجی مرجوع", "زمان خروجی مرجوع",
            "شرح چک", "شرح تفصیل", "تاریخ وصول", "مبلغ چک", "شماره چک", "شماره حساب چک", "شماره صدور", "تاریخ صدور", "زمان صدور",
            "شرح حساب", "مبلغ", "شماره سند", "شرح سند", "پیگیری", "شماره برگه", "شماره انبار", "کد انبار", "نام انبار", "شماره مکان", "کد مکان", "نام مکان", "تعدا د ردیف",
            "تاریخ برگشت انتشار", "تاریخ انتشار", "تاریخ انقضاء", "مبلغ ناخالص", "شماره تخفیف", "مبلغ تخفیف", "شماره پی گیری", "شماره عملیات خرید", "شماره مرجع", "ژتون", "شماره تراکنش",
            "تاریخ پیکربندی", "شماره شبا", "شماره حساب ملت", "متن دلخواه", "مبلغ تنخواه", "باقیمانده تنخواه",
            "روزهای باقیمانده عضویت", "روزهای باقیمانده بدهکاری", "تاریخ شروع سفارش", "تاریخ تحویل سفارش",
            "تاریخ دعوت", "زمان دعوت", "یادداشت", "محل واریز", "تاریخ تسویه", "تاریخ حواله", "تاریخ دلخواه"
        };
        /// <summary>
        /// Formatting rule for each keyword at the same index in SMSKeywords: plain text, number,
        /// money, date, or a time stored as minutes.
        /// </summary>
        public static SMSDataType[] SMSDataTypes =
        {
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Money,
            SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Date, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time,
            SMSDataType.Time, SMSDataType.Time, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time,
            SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Money, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.Date, SMSDataType.Time, SMSDataType.String, SMSDataType.Money, SMSDataType.String,
            SMSDataType.String, SMSDataType.Time, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Number,
            SMSDataType.String, SMSDataType.Date, SMSDataType.Date, SMSDataType.Date, SMSDataType.Money, SMSDataType.String,
            SMSDataType.Money, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Money, SMSDataType.Money, SMSDataType.Date
        };
        /// <summary>
        /// Named section numbers with explicit values. The int sec parameters in this class are
        /// compared with SMSSection.ID.
        /// </summary>
        public enum SMSSections
        {
            Pay = 1, Receive = 2, Debtor = 3, Birthday = 4, MemberReg = 5, CoachReg = 6, RegDateEnd = 7, ClassGroup = 8, ClassReg = 9,
            ClassDateEnd = 10, ClassSessionsEnd = 11, Service = 12, ServiceDateEnd = 13, In = 14, Out = 15, In2 = 16, Out2 = 17,
            Mission = 18, Vacation = 19, Absence = 20, InOutReport = 21, Loan = 22, LoanPay = 23, Salary = 24,
            Entry = 25, Exit = 26, Order = 27, OrderReady = 28, OrderDeliver = 29, Queue = 30, QueueVisit = 31,
            QueueCancel = 32, QueueRem = 33, DischargeDate = 34, Charge = 35, Notify = 36, FactorBuy = 37, FactorSell = 38,
            FactorBack = 39, FactorPrv = 40, CheckPay = 41, CheckReceive = 42, AddCreditor = 43, AddDebtor = 44, Fund = 45,
            Harvest = 46, FactorReturn = 47, InvEntry = 48, InvExit = 49, InvTransfer = 50, InvInBack = 51, InvOutBack = 52, Income = 53,
            OrderEdit = 54, OrderCancel = 55, OrderDelete = 56, LoanUnpay = 57, LoanUnpayExpired = 58, Forming = 59,
            Wage = 60
        }

        /// <summary>
        /// Returns null when no panel has the id. If IDs repeat, the first panel in list order
        /// wins.
        /// </summary>
        public static SMSPanel GetPanel(int id)
        {
            return Panels.FirstOrDefault(item => item.ID == id);
        }

        /// <summary>
        /// Reads four settings rows from one query in a fixed order: panel definitions, then
        /// credentials and Enable, then the counter, then section settings. Each r.Read() moves to
        /// the next row, so the query's row order must match these steps. The connection is closed
        /// before any parsing starts.
        /// </summary>
        public static void ReadDB()
        {
            Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand(StringTable.StringTable.GetString2(~1478348767 ^ -1477960382), DatabaseHelper.MainConnection).ExecuteReader();
            r.Read();
            string sp = r[StringTable.StringTable.GetString2(-702945589 ^ -703008925)].ToString();
            r.Read();
            string p = r[StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163113980)].ToString();
            string e = r[StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811928317)].ToString();
            r.Read();
            string pl = r[StringTable.StringTable.GetString2(~1362406075 ^ -1362469652)].ToString();
            r.Read();
            string pos = r[StringTable.StringTable.GetString2(121189729 ^ 121126089)].ToString();

            r.Close();
            DatabaseHelper.MainConnection.Close();

            // Panels are replaced first. bool.Parse sits outside any try, so text other than
            // True/False (in any case) throws out of ReadDB after the panels have already changed.
            SetPanelsData(sp);
            Enable = bool.Parse(e);
            string[] t = p.Split(Utils.SepCols, StringSplitOptions.None);
            // int.Parse runs first. If the panel id is not numeric, none of the five fields is
            // assigned and PanelID keeps its earlier value.
            if (t.Length >= 5)
            {
                try
                {
                    PanelID = int.Parse(t[0]);
                    TelNumber = t[1];
                    UserName = t[2];
                    Password = t[3];
                    ApiKey = t[4];
                }
                catch { }
            }
            t = pl.Split(Utils.SepCols, StringSplitOptions.None);
            // If the count parses but the date does not, SMSCount is updated and LastCountDate is
            // left as it was.
            if (t.Length >= 2)
            {
                try
                {
                    SMSCount = int.Parse(t[0]);
                    LastCountDate = DateTime.Parse(t[1]);
                }
                catch { }
            }

            // Each row is "id, autoSend, text". If the id fails to parse, it stays -1 and the row
            // is skipped. If the id parses but the flag does not, the section still gets
            // AutoSend=false and an empty Text. For example, "5|maybe|Hi" clears section 5's
            // template. Ids that match no section are ignored.
            string[] pos2 = pos.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in pos2)
            {
                int id = -1; bool auto = false; string text = "";
                t = item.Split(Utils.SepCols, StringSplitOptions.None);
                try
                {
                    id = int.Parse(t[0]);
                    auto = bool.Parse(t[1]);
                    text = t[2];
                }
                catch { }

                if (id > 0)
                {
                    SMSSection sec = Array.Find(SoftwareSetup.SmsSections, s => s.ID == id);
                    if (sec != null)
                    {
                        sec.AutoSend = auto;
                        sec.Text = text;
                    }
                }
            }
        }

        /// <summary>
        /// Serialises the panels, the credentials with Enable, and the section settings into three
        /// strings, and writes each through its own parameterised command on one open connection.
        /// </summary>
        public static void SaveDB()
        {
            string sep = StringTable.StringTable.GetString2(~2135269751 ^ -2135278484);

            Utils.OpenConnection();
            string sp = "";
            foreach (var p in Panels)
            {
                // The row divider goes only between panels, so a single panel produces no divider.
                if (sp != "")
                {
                    sp += StringTable.StringTable.GetString2(-484252410 ^ -484268808);
                }

                // Field order here (ID, Provider, RegisterLink, LogoLink, Separator, Type,
                // SendPattern, ResultFunction) is the order SetPanelsData reads t[0]..t[7].
                sp += p.ID + sep;
                sp += p.Provider + sep;
                sp += p.RegisterLink + sep;
                sp += p.LogoLink + sep;
                sp += p.Separator + sep;
                sp += p.Type + sep;
                sp += p.SendPattern + sep;
                sp += p.ResultFunction;
            }
            OleDbCommand cmd = new OleDbCommand(StringTable.StringTable.GetString2(1942778350 ^ 1942380510), DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1844180172), sp);
            cmd.ExecuteNonQuery();

            // Same order as ReadDB's t[0]..t[4]: PanelID, TelNumber, UserName, Password, ApiKey.
            string p2 = "";
            p2 += PanelID + sep;
            p2 += TelNumber + sep;
            p2 += UserName + sep;
            p2 += Password + sep;
            p2 += ApiKey;
            cmd = new OleDbCommand(StringTable.StringTable.GetString2(890639164 >> 2 ^ 223324791), DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044062343), p2);
            // bool.ToString gives "True"/"False", which bool.Parse in ReadDB reads back.
            cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(740378338 ^ 740809306), Enable.ToString());
            cmd.ExecuteNonQuery();

            string pl = "";
            // One row per section in SmsSections order, holding the ID, AutoSend and Text fields
            // that ReadDB parses for each row.
            foreach (var l in SoftwareSetup.SmsSections)
            {
                pl += l.ID + sep;
                pl += l.AutoSend + sep;
                pl += l.Text + StringTable.StringTable.GetString2(~1449846254 ^ -1449829393);
            }
            cmd = new OleDbCommand(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174923320), DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785754922), pl);
            cmd.ExecuteNonQuery();

            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Stores the counter as "count/date", for example "12/" followed by the short date. The
        /// connection is closed only when EnsureConnectionOpen reports that this call opened it, so
        /// a caller's open connection stays open.
        /// </summary>
        public static void UpdateSMSCount()
        {
            bool opened = DataHelpers.EnsureConnectionOpen();

            string s = SMSCount + "/" + LastCountDate.ToShortDateString();
            DatabaseHelper.ExecuteMainNonQuery("UPDATE Setting SET Text='" + s + "' WHERE Section = 'SMS.Count'");

            DataHelpers.CloseConnectionIfOpened(opened);
        }

        /// <summary>
        /// Interactive overload: it shows the result text in a message box whatever the outcome,
        /// then returns the success flag.
        /// </summary>
        public static bool SendSMS(string to, string msg)
        {
            string msgResult;
            bool done = SendSMS(to, msg, out msgResult);
            MessageBoxFa.Show(msgResult, "پیام کوتاه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return done;
        }
        /// <summary>
        /// The checks run in order (enabled, recipient, text, panel id, panel exists), and each
        /// failure returns false with a Persian message. Once the reply has been interpreted, the
        /// method returns true even if the provider's text reports a failure.
        /// </summary>
        public static bool SendSMS(string to, string msg, out string msgResult)
        {
            if (!Enable)
            {
                msgResult = "ارسال پیامک غیرفعال می باشد";
                return false;
            }

            // Trimming happens before the empty checks, so a recipient made only of spaces counts
            // as missing.
            to = to.Trim(); msg = msg.Trim();
            if (to == "")
            {
                msgResult = "شماره گوشی مشخص نشده است";
                return false;
            }
            if (msg == "")
            {
                msgResult = "متن پیام مشخص نشده است";
                return false;
            }
            if (PanelID < 0)
            {
                msgResult = "پنل پیامکی مشخص نشده است";
                return false;
            }

            SMSPanel panel = GetPanel(PanelID);
            if (panel == null)
            {
                msgResult = "پنل پیامکی یافت نشد";
                return false;
            }
            string result = "";
            try
            {
                // The whole send is one URL built from the panel's pattern. For example, a pattern
                // "...?from={0}&to={1}&text={2}" receives TelNumber, the trimmed recipient and the
                // trimmed message.
                WebRequest request = WebRequest.Create(string.Format(panel.SendPattern, TelNumber, to, msg, UserName, Password, ApiKey));
                try
                {
                    WebResponse response = request.GetResponse();
                    result = new StreamReader(response.GetResponseStream()).ReadToEnd();
                }
                catch (WebException we)
                {
                    // An HTTP error reply still has its body read into result, so the panel's
                    // Message method can interpret the provider's error text. A WebException
                    // without a response throws here and is caught by the outer handler.
                    result = new StreamReader(we.Response.GetResponseStream()).ReadToEnd();
                }
            }
            catch (Exception ee)
            {
                // For request failures while online, the panel's compiled "Error" method turns the
                // exception message into user text. An empty return falls back to a generic
                // message that includes the raw exception text.
                if (Utils.IsConnectedtoInternet())
                {
                    try
                    {
                        var m = CreateFunction(panel.ResultFunction, "Error");
                        string e = (m.CreateDelegate(typeof(Func<string, string>)) as Func<string, string>).Invoke(ee.Message);
                        if (e == "")
                        {
                            msgResult = "متد خطا وارد نشده است: " + ee.Message;
                            return false;
                        }
                        else
                        {
                            msgResult = e;
                            return false;
                        }
                    }
                    catch { msgResult = "خطا در برقراری ارتباط با وب سرویس پیامک"; return false; }
                }
                else
                {
                    msgResult = "ایترنت متصل نمی باشد";
                    return false;
                }
            }

            try
            {
                // The panel source is compiled again on every send. A compile failure, a missing
                // Message method or an exception inside it all end in the settings-error message.
                var m = CreateFunction(panel.ResultFunction, "Message");
                result = (m.CreateDelegate(typeof(Func<string, string>)) as Func<string, string>).Invoke(result);
            }
            catch { msgResult = "خطا در تنظیمات پیامک"; return false; }

            int count = 0;
            // The count is read only when the output has at least two parts, and anything after
            // the second part is dropped. For example, "3-*648*-OK" adds 3 to SMSCount, persists
            // it, and shows "OK". A non-numeric count stays 0 and nothing is stored.
            string[] tmp = result.Split(seps, StringSplitOptions.RemoveEmptyEntries);
            if (tmp.Length > 1)
            {
                int.TryParse(tmp[0], out count);
                result = tmp[1];
            }
            if (count > 0)
            {
                SMSCount += count;
                UpdateSMSCount();
            }

            msgResult = result;
            return true;
        }

        /// <summary>
        /// Manual overloads: the final send shows message boxes, and the out text is discarded.
        /// </summary>
        public static bool SendSectionSMS(int sec, string query, string[] fileds)
        {
            string msgResult;
            return SendSectionSMS(sec, query, fileds, out msgResult, false);
        }
        public static bool SendSectionSMS(int sec, string mobile, string text)
        {
            string msgResult;
            return SendSectionSMS(sec, mobile, text, out msgResult, false);
        }
        /// <summary>
        /// Appends each id to the query text, as in query "...WHERE ID=" plus 7, and collects one
        /// result per id in input order. It does not stop when one send fails.
        /// </summary>
        public static List<string> SendGroupAutoSectionSMS(int sec, string query, List<int> ids, string[] fileds)
        {
            List<string> results = new List<string>();

            string res = "";
            foreach (var id in ids)
            {
                SMS.SendAutoSectionSMS(sec, query + id, fileds, out res);
                results.Add(res);
            }

            return results;
        }
        public static bool SendAutoSectionSMS(int sec, string query, string[] fileds, out string msgResult)
        {
            return SendSectionSMS(sec, query, fileds, out msgResult, true);
        }
        public static bool SendAutoSectionSMS(int sec, string mobile, string text, out string msgResult)
        {
            return SendSectionSMS(sec, mobile, text, out msgResult, true);
        }

        /// <summary>
        /// If GetDBMessage returns an empty mobile, SendSMS later rejects the send with its
        /// missing-number message.
        /// </summary>
        private static bool SendSectionSMS(int sec, string query, string[] fileds, out string msgResult, bool auto)
        {
            string mobile = "";
            string text = GetDBMessage(sec, query, fileds, out mobile);
            return SendSectionSMS(sec, mobile, text, out msgResult, auto);
        }
        /// <summary>
        /// A manual send ignores AutoSend and reports through message boxes, leaving msgResult
        /// empty. An automatic send needs the section's AutoSend flag and never shows a dialog.
        /// </summary>
        private static bool SendSectionSMS(int sec, string mobile, string text, out string msgResult, bool auto)
        {
            var s = Array.Find(SoftwareSetup.SmsSections, item => item.ID == sec);
            if (s == null)
            {
                msgResult = "قسمت مورد نظر داری تنظیمات پیامک قراردادی نمی باشد";
                if(!auto) MessageBoxFa.Show(msgResult, "پیام کوتاه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (auto && !s.AutoSend)
            {
                msgResult = "ارسال خودکار پیامک برای این قسمت فعال نمی باشد";
                return false;
            }
            if(auto)
                return SendSMS(mobile, text, out msgResult);
            else
            {
                msgResult = "";
                return SendSMS(mobile, text);
            }
        }

        /// <summary>
        /// Runs q and uses only its first row. The mobile number comes from a fixed column. f[i]
        /// names the column for s.Keywords[i], so f must line up with the section's keyword list.
        /// For example, if Keywords[0] is a Money keyword and f[0] is "Amount", each "[keyword]"
        /// becomes the formatted Amount value.
        /// </summary>
        private static string GetDBMessage(int sec, string q, string[] f, out string m)
        {
            var s = Array.Find(SoftwareSetup.SmsSections, item => item.ID == sec);
            if (s == null) { m = ""; return ""; }
            string txt = s.Text;

            Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand(q, DatabaseHelper.MainConnection).ExecuteReader();
            r.Read();
            m = r[StringTable.StringTable.GetString2(594645269 >> 2 ^ 148796925)].ToString();
            // With no mobile number, it returns an empty text without doing any replacements.
            if (m == "")
            {
                r.Close();
                DatabaseHelper.MainConnection.Close();
                return "";
            }
            for (int i = 0; i < s.Keywords.Length; i++)
            {
                int kw = s.Keywords[i];
                // Any failure, such as a missing column, DBNull, or a cast mismatch (unboxing to
                // double or int needs that exact boxed type), replaces the placeholder with an
                // empty string instead of stopping the whole message.
                try
                {
                    switch (SMSDataTypes[kw])
                    {
                        case SMSDataType.String:
                            txt = txt.Replace("[" + SMSKeywords[kw] + "]", r[f[i]].ToString());
                            break;
                        case SMSDataType.Number:
                            txt = txt.Replace("[" + SMSKeywords[kw] + "]", Utils.ToNumberString((double)r[f[i]], false));
                            break;
                        case SMSDataType.Money:
                            txt = txt.Replace("[" + SMSKeywords[kw] + "]", Utils.ToNumberString((double)r[f[i]], true));
                            break;
                        case SMSDataType.Date:
                            txt = txt.Replace("[" + SMSKeywords[kw] + "]", PersianDateHelper.LocalizeDate((DateTime)r[f[i]]));
                            break;
                        case SMSDataType.Time:
                            // Time fields are stored as whole minutes, so the column must hold an
                            // int.
                            txt = txt.Replace("[" + SMSKeywords[kw] + "]", PersianDateHelper.FormatMinutesAsTime((int)r[f[i]]));
                            break;
                    }
                }
                catch
                {
                    txt = txt.Replace("[" + SMSKeywords[kw] + "]", "");
                }
            }
            r.Close();
            DatabaseHelper.MainConnection.Close();
            // The finished text, literal template parts included, passes through LocalizeNumber
            // before it is returned.
            return PersianDateHelper.LocalizeNumber(txt);
        }

        /// <summary>
        /// Returns false and keeps the current panels when the data has no rows. Otherwise it
        /// clears the list and adds each row that has at least eight fields and parses. Bad rows
        /// are skipped silently, so it returns true even when no panel was added.
        /// </summary>
        public static bool SetPanelsData(string data)
        {
            string[] s = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if (s.Length == 0) return false;
            Panels.Clear();
            foreach (var item in s)
            {
                string[] t = item.Split(Utils.SepCols, StringSplitOptions.None);
                if (t.Length >= 8)
                {
                    try
                    {
                        var p = new SMSPanel
                        {
                            ID = int.Parse(t[0]),
                            Provider = PersianDateHelper.LocalizeNumber(t[1]),
                            RegisterLink = PersianDateHelper.ToLatinDigits(t[2]),
                            LogoLink = PersianDateHelper.ToLatinDigits(t[3]),
                            Separator = t[4],
                            Type = int.Parse(t[5]),
                            SendPattern = t[6],
                            ResultFunction = t[7]
                        };
                        Panels.Add(p);
                    }
                    catch { }
                }
            }
            return true;
        }

        /// <summary>
        /// Compiles the given source with default parameters and returns the public method named
        /// method from a fixed type in the new assembly. Compile errors throw when CompiledAssembly
        /// is read. A missing method gives null, so the callers' CreateDelegate throws. To bind to
        /// Func&lt;string,string&gt;, the method must be static, take one string and return a
        /// string.
        /// </summary>
        public static System.Reflection.MethodInfo CreateFunction(string code, string method)
        {
            var provider = new Microsoft.CSharp.CSharpCodeProvider();
            var param = new System.CodeDom.Compiler.CompilerParameters();
            // Code you want to compile
            var results = provider.CompileAssemblyFromSource(param, code);
            var result = results.CompiledAssembly.GetType(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179090307)).GetMethod(method);
            return result;
        }
    }
}
