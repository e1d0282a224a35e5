namespace Attendance
{
    internal class AttendanceImporter
    {
        public static void ShowImportDialog()
        {
            ValdaLor.Forms.ExcelData2 excelData = new ValdaLor.Forms.ExcelData2(
                unchecked(new string[,] {
                { StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -641769008), StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811498917), StringTable.StringTable.GetString2(718239629 ^ 717858163), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240991434), StringTable.StringTable.GetString2(-144061167 ^ -143712761), StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179545987), StringTable.StringTable.GetString2(650809123 >> 3 ^ 81422758), StringTable.StringTable.GetString2(1257761383 ^ 1257558579), StringTable.StringTable.GetString2(-500968699 ^ -501159043), StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236138016), StringTable.StringTable.GetString2(341681863 ^ 341745173), StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123465536), StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838931264) }
                ,
                { StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2044719203), StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515283824), StringTable.StringTable.GetString2(2104703635 ^ 2104879575), StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2039468099), StringTable.StringTable.GetString2(-625316183 ^ -625164855), "", "", "", "", "", "", "", "" }
                ,
                { StringTable.StringTable.GetString2(~1967697360 ^ -1967691899), StringTable.StringTable.GetString2(-500968699 ^ -500891533), StringTable.StringTable.GetString2(-1239388477 ^ -1238975155), StringTable.StringTable.GetString2(1076887155 ^ 1076440559), StringTable.StringTable.GetString2(2121285757 - -567432351 ^ -1606138244), "", StringTable.StringTable.GetString2(-1900315197 ^ -1900171671), "", "", "", "", "", "" }
                ,
                { StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174523646), StringTable.StringTable.GetString2(1145022130 ^ 1144616202), StringTable.StringTable.GetString2(-1749757769 ^ -1749941261), StringTable.StringTable.GetString2(1483675461 ^ 1483326487), StringTable.StringTable.GetString2(-844885141 ^ -844972021), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240991248), "", "", "", "", "", "", "" }
                ,
                { StringTable.StringTable.GetString2(-(-1577060571) ^ 1577073949), StringTable.StringTable.GetString2(844479089 ^ 844327261), StringTable.StringTable.GetString2(-1500320458 ^ -1500234008), StringTable.StringTable.GetString2(-1749757769 ^ -1749941399), StringTable.StringTable.GetString2(-(1438627681) ^ -1438213121), "", "", StringTable.StringTable.GetString2(-1006833710 ^ -1007010754), "", "", "", "", "" }
                ,
                { StringTable.StringTable.GetString2(-970542865 ^ -970554071), StringTable.StringTable.GetString2(~-642583602 ^ 642506567), StringTable.StringTable.GetString2(-1263446301 ^ -1263041113), StringTable.StringTable.GetString2(-(1438627681) ^ -1438213275), StringTable.StringTable.GetString2(1297863508 ^ 1297942364), "", "", "", "", StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493575915), StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123655374), StringTable.StringTable.GetString2(-(-228108386) ^ 228490312), "" }
                ,
                { StringTable.StringTable.GetString2(~1967697360 ^ -1967691799), StringTable.StringTable.GetString2(1483675461 ^ 1483326717), StringTable.StringTable.GetString2(1320919480 ^ 1321038588), StringTable.StringTable.GetString2(-699391404 ^ -698945274), StringTable.StringTable.GetString2(-(1438627681) ^ -1438213121), "", "", "", StringTable.StringTable.GetString2(1065793432 ^ 1065378726), "", "", "", StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240991114) }
                }),
                new System.Func<System.Collections.Generic.List<ValdaLor.Forms.ExcelRow>, ValdaLor.Forms.Bools, bool>(ImportRows));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1844724841 ^ 1844927081), false, StringTable.StringTable.GetString2(-715086434 ^ -714706458), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1283141262 ^ -1283140164), false, StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17063298), null, ValdaLor.Forms.ExcelDataType.Date, System.DateTime.Today));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(~2135269751 ^ -2135126922), false, StringTable.StringTable.GetString2(844479089 ^ 844539257), null, ValdaLor.Forms.ExcelDataType.Time, 0));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1844724841 ^ 1844615011), false, StringTable.StringTable.GetString2(-500968699 ^ -501167091), null, ValdaLor.Forms.ExcelDataType.Time, 0));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123309784), false, StringTable.StringTable.GetString2(-1263446301 ^ -1263041579), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1916253098 ^ 1916046280), true, StringTable.StringTable.GetString2(7287340 ^ 6940498), IsHoliday, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438293386), true, StringTable.StringTable.GetString2(718239629 ^ 718039173), null, ValdaLor.Forms.ExcelDataType.Time, 0));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-(-1235189090) ^ 1234978102), true, StringTable.StringTable.GetString2(890639164 >> 2 ^ 222731207), null, ValdaLor.Forms.ExcelDataType.Time, 0));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757126857), true, StringTable.StringTable.GetString2(~1478348767 ^ -1478171174), IsAbsence, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613449698), true, StringTable.StringTable.GetString2(1145022130 ^ 1144830394), null, ValdaLor.Forms.ExcelDataType.Time, 0));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1297863508 ^ 1297673094), true, StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240709832), null, ValdaLor.Forms.ExcelDataType.Time, 0));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8332207), true, StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236372888), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-484252410 ^ -484325214), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            ValdaLor.Forms.ExcelImportRollcallForm importForm = new ValdaLor.Forms.ExcelImportRollcallForm(excelData);
            importForm.ShowDialog();
        }

        private struct Employee
        {
            public int EmployeeId;
            public string EmployeeName;
        }

        private struct ShiftRecord
        {
            public int ShiftId;
            public string ShiftCode;
            public int StartMinute;
            public int EndMinute;
            public int Duration;
        }

        private static bool ImportRows(System.Collections.Generic.List<ValdaLor.Forms.ExcelRow> rows, ValdaLor.Forms.Bools options)
        {
            bool updateExisting = options.UpdateExist;
            bool incTimeWizard1 = options.IncTimeWizard1;
            bool incTimeWizard2 = options.IncTimeWizard2;
            bool decTimeWizard1 = options.DecTimeWizard1;
            bool decTimeWizard2 = options.DecTimeWizard2;

            ValdaLor.Code.Utils.OpenConnection();

            System.Collections.Generic.List<Employee> employees = new System.Collections.Generic.List<Employee>();
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-295551850 ^ -295376218), Core.Shared.DatabaseHelper.MainConnection);
            System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read()) {
                Employee employee = new Employee();
                employee.EmployeeId = System.Int32.Parse(reader[0].ToString());
                employee.EmployeeName = reader[1].ToString();
                employees.Add(employee);
            }
            reader.Close();

            command = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437927252), Core.Shared.DatabaseHelper.MainConnection);
            Shifts.Clear();
            reader = command.ExecuteReader();
            while (reader.Read()) {
                ShiftRecord shift = new ShiftRecord();
                shift.ShiftId = System.Int32.Parse(reader[StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179361023)].ToString());
                shift.ShiftCode = reader[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493575623)].ToString();
                shift.StartMinute = System.Int32.Parse(reader[StringTable.StringTable.GetString2(-1747812338 ^ -1747691704)].ToString());
                shift.EndMinute = System.Int32.Parse(reader[StringTable.StringTable.GetString2(-(2029386765) ^ -2029202259)].ToString());
                shift.Duration = System.Int32.Parse(reader[StringTable.StringTable.GetString2(-(-817955613) ^ 818402371)].ToString()) - System.Int32.Parse(reader[StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845310673)].ToString());
                Shifts.Add(shift);
            }
            reader.Close();

            command = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515284782), Core.Shared.DatabaseHelper.MainConnection);
            int nextId = 1;
            try {
                nextId = (int)command.ExecuteScalar();
            } catch {
            }
            int employeeId = 0;

            string employeeName = "";
            int entryTime = 0;
            int exitTime = 0;

            string shiftCode = "";

            bool isHoliday = false;
            int additionalMinutes = 0;
            int leaveMinutes = 0;
            string absenceType = "";

            int secondEntryTime = 0;
            int secondExitTime = 0;
            string extraShiftCode = "";
            string description = "";

            int existingId = 0;

            for (int row = 0; row < rows.Count; row ++)
            {

                if (rows[row].IsValid == false)
                    continue;

                try {
                    employeeName = (string)rows[row].Values[0];
                    try {
                        employeeId = employees.Find(n => n.EmployeeName == employeeName).EmployeeId;
                    } catch (System.Exception) {
                        rows[row].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[row].Desc = StringTable.StringTable.GetString2(7287340 ^ 6940058);
                        continue;
                    }

                    if (employeeId <= 0)
                    {
                        rows[row].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[row].Desc = StringTable.StringTable.GetString2(53269270 ^ 53085344);
                        continue;
                    }

                    System.DateTime date = (System.DateTime)rows[row].Values[1];
                    entryTime = (int)rows[row].Values[2];
                    exitTime = (int)rows[row].Values[3];
                    shiftCode = (string)rows[row].Values[4];
                    try {
                        isHoliday = (bool)rows[row].Values[5];
                    } catch {
                        isHoliday = false;
                    }
                    try {
                        additionalMinutes = (int)rows[row].Values[6];
                    } catch {
                        additionalMinutes = 0;
                    }
                    try {
                        leaveMinutes = (int)rows[row].Values[7];
                    } catch {
                        leaveMinutes = 0;
                    }

                    absenceType = (string)rows[row].Values[8];
                    try {
                        secondEntryTime = (int)rows[row].Values[9];
                    } catch {
                        secondEntryTime = 0;
                    }
                    try {
                        secondExitTime = (int)rows[row].Values[10];
                    } catch {
                        secondExitTime = 0;
                    }
                    extraShiftCode = (string)rows[row].Values[11];
                    description = (string)rows[row].Values[12];

                    if (entryTime >= 1440 || entryTime < 0 || exitTime >= 1440 || exitTime < 0)
                    {
                        rows[row].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[row].Desc = StringTable.StringTable.GetString2(-625316183 ^ -625165995);
                        continue;
                    }

                    if (exitTime < entryTime)
                    {
                        /*تغییر خروج به فردا*/
                        exitTime += 1440;
                    }

                    int shiftId = 1;
                    if (Shifts.Exists(n => n.ShiftCode == shiftCode))
                    {
                        shiftId = Shifts.Find(n => n.ShiftCode == shiftCode).ShiftId;
                    }

                    bool isDailyLeave = false;
                    if (leaveMinutes >= Shifts.Find(n => n.ShiftId == shiftId).Duration)
                    {
                        isDailyLeave = true;
                    }


                    int extraShiftId = 1;
                    string insertColumns = "";
                    string insertValues = "";
                    string updateColumns = "";

                    //در صورت مقدار داشتن ورود و خروج دوم
                    if (secondEntryTime != 0 && secondExitTime != 0 && extraShiftCode != "")
                    {
                        if (secondEntryTime >= 1440 || secondEntryTime < 0 || secondExitTime >= 1440 || secondExitTime < 0)
                        {
                            rows[row].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                            rows[row].Desc = StringTable.StringTable.GetString2(872718484 ^ 872576872);
                            continue;
                        }

                        if (secondExitTime < secondEntryTime)
                        {
                            secondExitTime += 1440;
                        }

                        if (Shifts.Exists(n => n.ShiftCode == extraShiftCode))
                        {
                            extraShiftId = Shifts.Find(n => n.ShiftCode == extraShiftCode).ShiftId;
                        }


                        insertColumns = StringTable.StringTable.GetString2(-(-1163050068) ^ 1163158542);
                        insertValues = StringTable.StringTable.GetString2(1893170179 ^ 1892787375);
                        updateColumns = StringTable.StringTable.GetString2(1757446115 ^ 1757849319);


                    }

                    existingId = 0;

                    /*شماره رکورد موجود؟*/
                    command = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-1601474887 ^ -1601325291), Core.Shared.DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-101133407 ^ -100791911), employeeId);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1893170179 ^ 1892787787), date);

                    reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        existingId = (int)reader[StringTable.StringTable.GetString2(-(-817955613) ^ 818403651)];
                    }
                    reader.Close();


                    int earlyArrival = 0;
                    int lateDeparture = 0;
                    int lateArrival = 0;
                    int earlyDeparture = 0;

                    if (absenceType == "" && isDailyLeave == false)
                    {
                        if (incTimeWizard1)
                        {
                            earlyArrival = GetEarlyArrival(entryTime, shiftId);
                        }
                        if (decTimeWizard1)
                        {
                            lateArrival = GetLateArrival(entryTime, shiftId);
                        }
                        if (incTimeWizard2)
                        {
                            lateDeparture = GetLateDeparture(exitTime, shiftId);
                        }
                        if (decTimeWizard2)
                        {
                            earlyDeparture = GetEarlyDeparture(exitTime, shiftId);
                        }
                        //در صورت مقدار داشتن ورود و خروج واقعی
                        if (secondEntryTime != 0 && secondExitTime != 0 && extraShiftCode != "")
                        {
                            if (incTimeWizard1)
                            {
                                earlyArrival += GetEarlyArrival(secondEntryTime, extraShiftId);
                            }
                            if (decTimeWizard1)
                            {
                                lateArrival += GetLateArrival(secondEntryTime, extraShiftId);
                            }
                            if (incTimeWizard2)
                            {
                                lateDeparture += GetLateDeparture(secondExitTime, extraShiftId);
                            }
                            if (decTimeWizard2)
                            {
                                earlyDeparture += GetEarlyDeparture(secondExitTime, extraShiftId);
                            }
                        }
                    }

                    if (existingId == 0)
                    {
                        nextId ++;

                        command = new System.Data.OleDb.OleDbCommand(

                                StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8044897)
                                 + insertColumns +

                                StringTable.StringTable.GetString2(-157420375 ^ -157601931)
                                 + insertValues +

                                StringTable.StringTable.GetString2(690454965 << 6 ^ 1239440100)

                            , Core.Shared.DatabaseHelper.MainConnection
                        );
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(121189729 ^ 121628725), nextId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1984767224 ^ 1984691904), employeeId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566553988), date);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1065793432 ^ 1065380606), entryTime);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(872718484 ^ 872578538), exitTime);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625167557), earlyArrival);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1080837847 ^ 1080728433), lateDeparture);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206423804), lateArrival);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1085963027), earlyDeparture);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1664006716), leaveMinutes);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351159900), additionalMinutes);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1408815467), shiftId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566553088), isHoliday);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613672212), absenceType);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14729876), description);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788108410), ValdaLor.Classes.User.CurrentUser.ID);
                        if (secondEntryTime != 0 && secondExitTime != 0 && extraShiftCode != "")
                        {
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1257761383 ^ 1257321501), secondEntryTime);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1473887095 ^ 1474258415), secondExitTime);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~2135269751 ^ -2135130054), extraShiftId);
                        }
                        command.ExecuteNonQuery();
                        rows[row].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                    }
                    else if (updateExisting == true)
                    {
                        command = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437925124) +
                        updateColumns +

                        StringTable.StringTable.GetString2(508958356 << 6 ^ -1786559378), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1239388477 ^ -1238977627), entryTime);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2060120776 ^ -2060201914), exitTime);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1065793432 ^ 1065380362), earlyArrival);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1139403553 ^ 1139750535), lateDeparture);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1257761383 ^ 1257322459), lateArrival);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625167495), earlyDeparture);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 444000853), leaveMinutes);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50955046), additionalMinutes);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-970542865 ^ -970953009), shiftId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476729140), isHoliday);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788129780), absenceType);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-699391404 ^ -698942416), description);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14691638), ValdaLor.Classes.User.CurrentUser.ID);

                        if (secondEntryTime != 0 && secondExitTime != 0 && extraShiftCode != "")
                        {
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580640437), secondEntryTime);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-970542865 ^ -970953097), secondExitTime);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 444000513), extraShiftId);
                        }

                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337257652), existingId);
                        command.ExecuteNonQuery();
                        rows[row].AddResult = ValdaLor.Forms.AddDBResult.Update;
                    }
                    else
                    {
                        rows[row].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                    }
                } catch (System.Exception) {
                    rows[row].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                }
            }
            Core.Shared.DatabaseHelper.MainConnection.Close();

            return true;
        }

        private static object IsHoliday(string str)
        {
            if (str == StringTable.StringTable.GetString2(1145022130 ^ 1144616290) || str == StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337250426)) {
                return true;
            } else {
                return false;
            }
        }

        private static object IsAbsence(string str)
        {
            if (str == StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445927124))
            {
                return StringTable.StringTable.GetString2(1473887095 ^ 1473882405);
            } else if (str == StringTable.StringTable.GetString2(-(-817955613) ^ 818406065))
            {
                return StringTable.StringTable.GetString2(783123034 ^ 783130152);
            }
            return "";
        }

        private static int GetEarlyArrival(int minute, int shiftId)
        {
            if (Shifts.Find(e => e.ShiftId == shiftId).StartMinute > minute) {
                return Shifts.Find(e => e.ShiftId == shiftId).StartMinute - minute;
            } else {
                return 0;
            }
        }

        private static int GetLateArrival(int minute, int shiftId)
        {
            if (minute > Shifts.Find(e => e.ShiftId == shiftId).StartMinute) {
                return minute - Shifts.Find(e => e.ShiftId == shiftId).StartMinute;
            } else {
                return 0;
            }
        }

        private static int GetLateDeparture(int minute, int shiftId)
        {
            if (minute > Shifts.Find(e => e.ShiftId == shiftId).EndMinute) {
                return minute - Shifts.Find(e => e.ShiftId == shiftId).EndMinute;
            } else {
                return 0;
            }
        }

        private static int GetEarlyDeparture(int minute, int shiftId)
        {
            if (Shifts.Find(e => e.ShiftId == shiftId).EndMinute > minute) {
                return Shifts.Find(e => e.ShiftId == shiftId).EndMinute - minute;
            } else {
                return 0;
            }
        }

        private static System.Collections.Generic.List<ShiftRecord> Shifts = new System.Collections.Generic.List<ShiftRecord>();
    }
}
