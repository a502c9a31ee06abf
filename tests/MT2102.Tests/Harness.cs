// Test helpers: the test database with data made here, the settings file, and a run of MT2102 as its Main runs it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MT2102.Tests
{
    static class Db
    {
        public const string Conn = "Host=localhost;Port=5432;Username=mt2102;Password=mt2102;Database=mt2102_test";

        public static string Root
        {
            get
            {
                var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(d.FullName, "MT2102.sln"))) d = d.Parent;
                return d.FullName;
            }
        }

        public static void Exec(string sql)
        {
            using (var cn = new NpgsqlConnection(Conn))
            {
                cn.Open();
                using (var cmd = new NpgsqlCommand(sql, cn)) cmd.ExecuteNonQuery();
            }
        }

        // the schema, the masters and the sales that the tests compute by hand
        public static void Load()
        {
            Exec(File.ReadAllText(Path.Combine(Root, "src/MT2102/schema.sql")));
            Exec(@"
insert into systm values (1, 4, 20);
insert into tenpo values (1, '本店'), (2, '駅前店'), (3, '郊外店');
insert into dbnri values (1, '食品'), (2, '日用品');
insert into bunri values (11, '生鮮', 1), (12, '加工食品', 1), (21, '家庭用品', 2);
insert into bumon values (111, '青果', 1, 11), (112, '精肉', 1, 11), (121, '菓子', 1, 12), (211, '洗剤', 2, 21);
insert into eigyo values (1, 20250701, '晴れ'), (2, 20250701, '雨');
-- 2025-07-01..02 and the year before
insert into urtzm (tenpo, ymd, regno, denno, dbnri, bunri, bumon, kosu, urkei, nebik, sori) values
 (1, 20250701, 1, 1001, 1, 11, 111, 2, 400, 20, 120), (1, 20250701, 1, 1001, 1, 12, 121, 1, 300, 0, 90),
 (1, 20250701, 1, 1002, 1, 11, 111, 1, 200, 0, 60),  (1, 20250702, 2, 1003, 2, 21, 211, 3, 600, 30, 150),
 (2, 20250701, 1, 2001, 1, 11, 112, 4, 1000, 50, 300),
 (1, 20240701, 1, 9001, 1, 11, 111, 2, 500, 0, 100), (1, 20240702, 1, 9002, 1, 11, 111, 1, 100, 0, 50);
insert into yosan values (1, 111, 20250701, 500, 150), (1, 111, 20250702, 300, 90);
-- one sale a date around 2025-06-11 (and 2024-06-11) for the period buttons: 週は月曜から、締日20、期首4月
insert into urtzm (tenpo, ymd, regno, denno, dbnri, bunri, bumon, kosu, urkei, nebik, sori)
select 3, ymd, 1, 5000 + kosu, 2, 21, 211, kosu, kosu * 10, 0, kosu from (values
 (20250611, 1), (20250613, 2), (20250618, 4), (20250402, 8), (20250801, 16), (20260401, 32),
 (20240611, 100), (20240614, 200), (20240619, 400), (20240403, 800), (20240901, 1600), (20240301, 3200)) v(ymd, kosu);
-- today, for the start with an argument
insert into urtzm (tenpo, ymd, regno, denno, dbnri, bunri, bumon, kosu, urkei, nebik, sori)
 values (1, to_char(current_date, 'YYYYMMDD')::int, 1, 7001, 1, 11, 111, 5, 500, 0, 150);");
        }
    }

    static class Run
    {
        public static string Bin => Application.StartupPath;
        public static string IniFile => Path.Combine(Bin, "INI", clsCommDB.mclsCommDB.mstrIniFile);
        public static string DefFile => Bin + @"\INI\MT2102_部門売上詳細表.xml";
        public static string CsvDir = "/tmp/MT2102_test/CSV";
        public static string PdfDir = "/tmp/MT2102_test/PDF";
        static readonly Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");

        // the settings file, pointed at the test database and folders
        public static void Settings(Action<clsCommDB.XmlData初期設定> change = null)
        {
            Directory.CreateDirectory(CsvDir);
            Directory.CreateDirectory(PdfDir);
            var x = new clsCommDB.XmlData初期設定 { Xmlオラクル = Db.Conn, XmlCSV_WRITE_PATH = CsvDir, XmlCSV_WRITE_PATHLast = CsvDir, XmlPDF_PATH = PdfDir };
            change?.Invoke(x);
            using (var sw = new StreamWriter(IniFile, false, Shift_JIS))
                new XmlSerializer(typeof(clsCommDB.XmlData初期設定)).Serialize(sw, x);
        }

        public static clsCommDB.XmlData初期設定 ReadSettings()
        {
            using (var sr = new StreamReader(IniFile, Shift_JIS))
                return (clsCommDB.XmlData初期設定)new XmlSerializer(typeof(clsCommDB.XmlData初期設定)).Deserialize(sr);
        }

        public static string ReadDef() => File.ReadAllText(DefFile, Shift_JIS);

        // MT2102's Main on an STA thread; the steps run on the screen's thread once it is shown, then F1 ends the run
        public static void Program(Action<Frmプリント範囲.mFrmプリント範囲> steps)
        {
            Exception err = null;
            ThreadStart body = () =>
            {
                try
                {
                    typeof(ModMT2102_Main).TypeInitializer.Invoke(null, null);
                    Application.ThreadException += (s, e) => { err = err ?? e.Exception; Application.ExitThread(); };
                    var frm = ModMT2102_Main.gFrmプリント範囲;
                    frm.Shown += (s, e) => frm.BeginInvoke(new Action(() =>
                    {
                        try { steps(frm); }
                        catch (Exception ex) { err = ex; }
                        if (ModMT2102_Main.gFrmプリント範囲 != null) Key(frm, Keys.F1);
                    }));
                    mFrmMT2102.Main();
                }
                catch (Exception ex) { err = err ?? ex; }
            };
            var t = new Thread(body);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(180000)) throw new TimeoutException("MT2102 did not end");
            if (err != null) throw new Exception("MT2102: " + err.Message, err);
        }

        // a key as the screen receives it
        public static void Key(Form frm, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { new KeyEventArgs(key) });
        }

        // answers the next modal form of a kind once it is shown (a timer runs inside the modal loop)
        public static void OnModal(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                timer.Stop();
                act(f);
            };
            timer.Start();
        }

        // closes the next message box and hands on its text
        public static void OnMessageBox(List<string> got)
        {
            OnModal(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                got.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                f.Close();
            });
        }

        // the file dialog answers with this file, or is cancelled (null)
        public static void ChooseFile(string file)
        {
            ModMT2102_Main.gobjCommDB.mfncCSV_Write_Dialog = d =>
            {
                if (file == null) return DialogResult.Cancel;
                d.FileName = file;
                return DialogResult.OK;
            };
        }

        public static string Message(int no)
        {
            using (var cn = new NpgsqlConnection(Db.Conn))
            {
                cn.Open();
                using (var cmd = new NpgsqlCommand("select msg1 from msg where msgno = " + no, cn)) return (string)cmd.ExecuteScalar();
            }
        }

        public static void Period(Frmプリント範囲.mFrmプリント範囲 frm, RadioButton rbn, string from, string to = null)
        {
            rbn.Checked = true;
            frm.txt日付From.Text = from;
            if (to != null) frm.txt日付To.Text = to;
        }

        // the files in cups-pdf's folder; with the files before a print, waits for the new one
        public static string[] Printed() => Directory.GetFiles(Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF")).FullName);

        public static string Printed(string[] before)
        {
            string printed = null;
            for (int i = 0; i < 120 && printed == null; i++)
            {
                Thread.Sleep(500);
                printed = Printed().Except(before).FirstOrDefault();
            }
            Assert.NotNull(printed);
            Thread.Sleep(1000);
            return printed;
        }

        // MT2102.exe as its own process under this display, for what ends or reads the process itself
        public static Process Start(string dir, string args)
        {
            var psi = new ProcessStartInfo("mono", "MT2102.exe " + args) { WorkingDirectory = dir, UseShellExecute = false };
            return Process.Start(psi);
        }

        public static string Xdotool(string args)
        {
            var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s.Trim();
        }

        // a key to a window (without a window manager the window is focused first)
        public static void KeyTo(string window, string key)
        {
            Xdotool("windowfocus --sync " + window);
            Xdotool("key " + key);
        }

        // waits for a window whose name matches while the process runs (Mono's windows carry no pid)
        public static string Window(Process p, string name, int seconds = 60)
        {
            for (int i = 0; i < seconds * 2; i++)
            {
                string w = Xdotool("search --name \"" + name + "\"");
                if (w != "") return w.Split('\n')[0];
                if (p.HasExited) return "";
                Thread.Sleep(500);
            }
            return "";
        }
    }
}
