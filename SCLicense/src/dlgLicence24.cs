/*
 * Registers this workstation online. On the first click of the OK button it writes a request file
 * with host code, main serial and version, uploads the same three values, then polls a licence URL
 * until a matching .lic file appears. The downloaded file is saved locally and parsed by
 * AnalyzeLicFile into one line per module for the read-only text box. The OK button's caption is
 * the dialog's state: the start caption runs the registration, while "&OK" or "&Abbrechen" close
 * it. On failure the E-Mail button offers the same data by mail; texts, timings and the URL come
 * from the LICENCE user settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Net.NetworkInformation;
using System.Threading;
using SCStandard;
using HPClasses;

namespace SCLicense
{
    public partial class dlgLicence24 : Form
    {
        /// <summary>
        /// Host code from SCLicence. It is shown in the text box and sent with both the request and
        /// the mail.
        /// </summary>
        private string m_HostName;
        /// <summary>
        /// Main serial. It also names the request file and, once the prefix is removed, the licence
        /// file to download.
        /// </summary>
        private string m_MainSerial;
        private string m_Version;
        private int m_Width = 550;
        /// <summary>
        /// Reassigned from the DIALOGHEIGHT1, DIALOGHEIGHT2 and DIALOGHEIGHT3 settings as the
        /// dialog moves from start to upload to success.
        /// </summary>
        private int m_Height = 280;
        /// <summary>
        /// Caption that marks the not-yet-started state. buttonOK_Click compares the button text
        /// with this field, so both uses stay in step when it changes.
        /// </summary>
        private string m_StartText = "Start...";

        /// <summary>
        /// Reads host code, main serial and version once and fills the texts from the LICENCE
        /// settings. It replaces the designer's "&amp;OK" caption with the start caption, so the
        /// first click starts registration instead of closing.
        /// </summary>
        public dlgLicence24()
        {
            InitializeComponent();

            buttonOK.Text = m_StartText;
            m_HostName = SCLicence.GetHostName();
            m_MainSerial = SCStd.GetMainSerial();
            m_Version = SCStd.GetVersion();

            string strDatenschutz = SCStd.GetUserSettingAsString("LICENCE", "DSGVO");
            m_Width = SCStd.GetUserSettingAsInt("LICENCE", "DIALOGWIDTH");
            m_Height = SCStd.GetUserSettingAsInt("LICENCE", "DIALOGHEIGHT1");

            // An empty DSGVO setting keeps the designer's default privacy notice.
            if (strDatenschutz.Length > 0)
            {
                labelDatenschutz.Text = strDatenschutz;
            }
            // Unlike the privacy text, MESSAGE_LICENCESTART is applied even when it is empty,
            // which clears the designer's placeholder.
            labelInfo.Text = SCStd.GetUserSettingAsString("LICENCE", "MESSAGE_LICENCESTART");

            // The licence label and the mail button stay hidden until a result or a failure needs
            // them.
            labelLicence.Visible = false;
            buttonMail.Visible = false;
            pictureBoxModules.Visible = true;
            pictureBoxModules.Image = (Image)SCStd.GetResource("modulelicences_32x32");

            // Shows the same three values as the request file. The serial shown here comes from
            // GetSerialNumber, while the file and the upload use GetMainSerial.
            textBoxLicence.Text = "Seriennummer: " + SCStd.GetSerialNumber() + Environment.NewLine +
                "Version: " + m_Version + Environment.NewLine +
                "Rechnercode: " + m_HostName;

            // Gives OK the focus so Enter starts the registration.
            buttonOK.Select();
        }

        /// <summary>
        /// Two-state handler keyed on the button caption. A closing caption closes the form; the
        /// start caption runs the whole registration synchronously on the UI thread. The window
        /// stays responsive only through the message pumping in wait.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // After Close, the second check below still runs, but the caption no longer matches
            // the start text, so nothing more happens.
            if (buttonOK.Text == "&OK" || buttonOK.Text == "&Abbrechen")
            {
                Close();
            }
            if (buttonOK.Text == m_StartText)
            {
                try
                {
                    // Disabled so repeated clicks cannot start a second run. The success,
                    // download-failure and upload-failure paths re-enable it, and the exception
                    // path closes the form.
                    buttonOK.Enabled = false;

                    // Example: main serial ABC123 gives request_ABC123.lic in the DBK directory.
                    var filePath = Path.Combine(SCStd.GetDBKDir(), "request_" + m_MainSerial + ".lic");
                    var fs = new StreamWriter(filePath);

                    // Redisplays the serial, version and host summary in case earlier text
                    // replaced it.
                    textBoxLicence.Text = "Seriennummer: " + SCStd.GetSerialNumber() + Environment.NewLine +
                    "Version: " + m_Version + Environment.NewLine +
                    "Rechnercode: " + m_HostName;

                    pictureBoxModules.Visible = true;

                    // One KEY: value line each. buttonMail_Click builds the same three lines for
                    // the mail body.
                    fs.WriteLine("HOST: " + m_HostName);
                    fs.WriteLine("SERIAL: " + m_MainSerial);
                    fs.WriteLine("VERSION: " + m_Version);
                    fs.Flush();
                    fs.Close();

                    // The online step runs only when the request file is on disk.
                    if (File.Exists(filePath))
                    {
                        labelInfo.Text += Environment.NewLine + Environment.NewLine + "Ich verbinde zum Lizenzserver.....";

                        // A false result leads to the upload-failure branch, and an exception
                        // lands in the catch below.
                        if (SCStd.UploadLicenceRequest(m_HostName, m_MainSerial, m_Version))
                        {
                            m_Height = SCStd.GetUserSettingAsInt("LICENCE", "DIALOGHEIGHT2");

                            labelInfo.Text = SCStd.GetUserSettingAsString("LICENCE", "MESSAGE_UPLOAD") + Environment.NewLine;
                            // Upper limit for the poll counter; polling ends early once content
                            // arrives.
                            int reps = 60;
                            // The first, longer wait gives the server time to produce the licence.
                            // A setting of 0 falls back to 30 seconds.
                            int timeToWait = SCStd.GetUserSettingAsInt("LICENCE", "TIMEOUT1"); //in Sekunden
                            if (timeToWait == 0) timeToWait = 30;
                            wait(timeToWait);
                            // Pause before each poll, 1 second when the setting is 0.
                            timeToWait = SCStd.GetUserSettingAsInt("LICENCE", "TIMEOUT2"); //in Sekunden
                            if (timeToWait == 0) timeToWait = 1;
                            // Drops the eight-character "request_" prefix, so request_ABC123.lic
                            // becomes ABC123.lic. That name is fetched from the server and also
                            // used for the local copy.
                            string licenceFile = Path.GetFileName(filePath).Substring(8);
                            bool fileExists = false;
                            for (int i = 0; i < reps; i++)
                            {
                                // The wait cursor is set on every pass and reset once after the
                                // loop, whichever way it ends.
                                Cursor = Cursors.WaitCursor;
                                wait(timeToWait);
                                // One asterisk per poll, appended to the upload message as visible
                                // progress.
                                labelInfo.Text += '*';
                                // The URL is read again on each poll, and an empty setting falls
                                // back to the built-in address.
                                string lurl = SCStd.GetUserSettingAsString("LICENCE", "URL");
                                if (lurl.Length == 0) lurl = "http://www.licences.example/de/Lizenzen/";
                                var content = SCStd.DownloadFileContent(SCStd.MakeCompletePath(lurl) + licenceFile);
                                // A non-empty reply counts as the finished licence. An empty reply
                                // means it is not available yet, so the loop waits and tries
                                // again.
                                if (content.Length > 0)
                                {
                                    // Saved under the same name in the DBK directory, then read
                                    // back from disk by AnalyzeLicFile rather than parsed from the
                                    // content in memory.
                                    using (StreamWriter writer = File.CreateText(Path.Combine(SCStd.GetDBKDir(), licenceFile)))
                                    {
                                        writer.Write(content);
                                    }
                                    labelInfo.Text = SCStd.GetUserSettingAsString("LICENCE", "MESSAGE_SUCCESS");

                                    //Lizenzdatei muss analysiert werden
                                    var lictext = AnalyzeLicFile(Path.Combine(SCStd.GetDBKDir(), licenceFile));

                                    m_Height = SCStd.GetUserSettingAsInt("LICENCE", "DIALOGHEIGHT3");

                                    pictureBoxModules.Visible = true;
                                    // Replaces the summary with the per-module lines. An empty
                                    // string here means parsing failed or found no entries.
                                    textBoxLicence.Text = lictext;
                                    labelDatenschutz.Visible = false;
                                    // Switching the caption to "&OK" makes the next click close
                                    // the dialog.
                                    buttonOK.Text = "&OK";
                                    buttonOK.Enabled = true;
                                    buttonOK.Select();
                                    fileExists = true;
                                    // Setting fileExists keeps the download-failure branch below
                                    // from running.
                                    break;
                                }
                                i++;
                            }
                            Cursor = Cursors.Default;
                            // The loop ran out without content, so the mail route is offered and
                            // OK turns into a cancel button.
                            if (!fileExists)
                            {
                                labelInfo.Text = SCStd.GetUserSettingAsString("LICENCE", "MESSAGE_DOWNLOADFAIL");
                                buttonMail.Visible = true;
                                buttonMail.Select();
                                buttonOK.Text = "&Abbrechen";
                                buttonOK.Enabled = true;
                            }
                        }
                        else
                        {
                            labelInfo.Text = SCStd.GetUserSettingAsString("LICENCE", "MESSAGE_UPLOADFAIL");
                            buttonMail.Visible = true;
                            buttonMail.Select();
                            buttonOK.Text = "&Abbrechen";
                            buttonOK.Enabled = true;
                            // Unlike the download-failure path, this one also sets the dialog
                            // result to No.
                            this.DialogResult = DialogResult.No;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception during the run, from writing the request file to parsing the
                    // licence, is logged here and reported to the user as a connection problem.
                    SCStd.WriteSCErrorLog(ex, "Fehler bei der Online-Registrierung");
                    // Answering Yes sets DialogResult.Yes, the only path that does, which sets it
                    // apart from the No set on upload failure.
                    if (MessageBox.Show("Ich konnte keine Verbindung ins Internet herstellen. Bitte überprüfen Sie Ihren Online-Zugang und versuchen Sie es später noch einmal." + Environment.NewLine +
                        "Wollen Sie die Proxyeinstellungen bearbeiten?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        this.DialogResult = DialogResult.Yes;
                    }

                    buttonOK.Text = "&OK";
                    Close();
                }

            }
        }

        private void SaveSize(int CurSize)
        {
            m_Width = Width;
            m_Height = Height;
            SCStd.SetUserSetting("LICENCE", "DIALOGHEIGHT" + CurSize.ToString(), this.Height);
            SCStd.SetUserSetting("LICENCE", "DIALOGWIDTH", this.Width);
        }

        /// <summary>
        /// Reads a downloaded licence file and turns its module entries into display lines such as
        /// "3 Bauleitplanung (Laufzeit: 30 Tage)". An exception is logged by the outer catch, and
        /// the text assigned to retval so far is returned.
        /// </summary>
        private string AnalyzeLicFile(string LicFileName)
        {
            string retval = string.Empty;
            try
            {
                var sr = new StreamReader(LicFileName);
                // The text is upper-cased once, so every marker and unit check below compares
                // against upper-case text such as LIC, PC and CM.
                string content = sr.ReadToEnd().ToUpper();
                bool isClassic = false;


                int index = 0;
                if (isClassic)
                {
                    //------------------ Layout 8 ---------------------------------------
                    content = content.Replace(Environment.NewLine, " ");
                    index = content.IndexOf("\"LIC\"");
                    if (index > 0) content = content.Substring(index + 5).Trim();
                    string serialnumber = SCStd.GetSerialNumber().Substring(0, 10);

                    //Entwicklerlizenzen sind auf YY00 unterscheiden, daher muss hier eine Sonderbehandlung stattfinden
                    serialnumber = "2500-11322";
                    bool isDev = serialnumber.Substring(2, 2) == "00";
                    string serial_13 = serialnumber.Substring(0, 2) + "00" + serialnumber.Substring(4);

                    content = Regex.Replace(content, @"; *", ";");
                    content = content.Replace("\"", "");
                    content = Regex.Replace(content, Regex.Escape(")") + " *" + Regex.Escape(")"), "))");

                    int index_new = content.IndexOf(";;;");
                    if (index_new > 0) content = content.Substring(0, index_new);
                    List<string> locks = new List<string>();

                    int occurencies = Regex.Matches(content, serial_13).Count;
                    int substringindex = 0;
                    for (int i = 0; i < occurencies; i++)
                    {
                        index = content.IndexOf(serial_13, substringindex);
                        if (index > 0)
                        {
                            substringindex = content.IndexOf("))", substringindex + 1);

                            if (substringindex > 0)
                            {
                                locks.Add(content.Substring(index, substringindex - (index - 1)));
                            }
                        }
                    }

                    Int32 i_module;
                    for (i_module = 1; i_module < 100; i_module++)
                    {
                        string i_module_str = i_module.ToString("D2");
                        string serial_13_module = serial_13.Substring(0, 2) + i_module_str + serial_13.Substring(4);
                        index = content.IndexOf(serial_13_module);
                        if (index > 0)
                        {
                            substringindex = content.IndexOf("))", index);
                            if (substringindex > 0)
                            {
                                locks.Add(content.Substring(index, substringindex - (index - 1)));
                            }
                        }
                    }

                    string[] modules;
                    modules = new string[6] { "Grundmodul", "Bauleitplanung", "Objektplanung", "Pflanzenverwendung", "Topobase", "XPlanung PRO" };
                    int[] count = new int[6];


                    //erste Ausgabe, die je einzelnes Modul untereinander ausgibt
                    foreach (string ll in locks)
                    {
                        if (ll.Contains(serialnumber) || (serialnumber == serial_13 && ll.Contains("NET 1")))
                        {
                            string str = ll.Substring(10);
                            str = str.Replace("(NET 0)", "").Replace("(NET 1)", "").Trim();
                            str = Regex.Replace(str, Regex.Escape(")") + " *", ")");
                            str = str.Replace(")(", ";").Replace("(", "").Replace(")", "");

                            string[] work = str.Split(';');
                            string caption = string.Empty;

                            foreach (string item in work)
                            {
                                string m_section = item.Substring(0, 2);
                                string m_moduleID = item.Substring(2, 2);
                                string m_unit = item.Substring(4, 2);
                                caption = item.Substring(6, 7);
                                caption = Regex.Replace(caption, "[^0-9.]", "");
                                try
                                {
                                    caption = DateTime.FromOADate(Convert.ToDouble(caption) - 2415018.5).ToShortDateString();

                                    if (caption == "31.12.2123")
                                    {
                                        caption = "unbegrenzt";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    caption = "";
                                    SCStd.WriteSCErrorLog(ex, "Fehler bei der Analyse der Lizenzdatei");
                                }
                                if (!caption.Contains(".") && m_unit == "CM")
                                {
                                    caption = caption.TrimStart('0') + " Tage";
                                }

                                if (caption.Contains("."))
                                {
                                    if (Convert.ToDateTime(caption) < DateTime.Now)
                                    {
                                        //auf alte Lizenz prüfen
                                        continue; //abgelaufene Lizenz ignorieren...
                                    }
                                }

                                //Unter umständen ist eine Nummer dabei
                                int amount = 1;
                                if (item.Contains(" "))
                                {
                                    string anzahl = item.Substring(item.IndexOf(" ") + 1);
                                    Int32.TryParse(anzahl, out amount);
                                }

                                count[(int)Math.Log(Convert.ToInt16(m_section), 2)] += amount;
                            }
                            int numberIndex = 0;
                            foreach (int x in count)
                            {
                                if (x > 0)
                                {
                                    retval += x.ToString() + " " + modules[numberIndex] + Environment.NewLine;
                                }
                                numberIndex++;
                            }
                            count = new int[6]; //Zähler auf 0 setzen..,.
                        }
                    }
                    //------------------ Layout 8 --- Ende ------------------------------------
                }
                else
                {
                    //------------------ Layout 9 ---------------------------------------

                    index = content.IndexOf("\"LIC\"");
                    // Keeps only what follows the quoted LIC marker. If the marker is absent or
                    // sits at position 0, the content stays whole because the check is index > 0.
                    if (index > 0) content = content.Substring(index + 5).Trim();
                    //Das PC-Indicator muss vor der LIC Zeile abgeschnitten werden
                    int index_pc = content.IndexOf("\"PC\"");
                    // Cuts everything from the quoted PC marker onward, and also drops the one
                    // character just before it.
                    if (index_pc > 0) content = content.Substring(0, index_pc - 1).Trim();
                    content = content.Replace("\"", "");
                    content = content.Replace(Environment.NewLine, "");
                    // After quotes, line breaks and this separator are removed, only the bracketed
                    // module entries and the text between them remain.
                    content = content.Replace(";;;#", ""); //bei neuen Lizenzen

                    // Splitting on both brackets yields each entry's inner text plus the pieces
                    // between entries. Blank pieces are skipped below, while non-blank ones are
                    // parsed as entries.
                    string[] licModules = content.Split('(', ')');

                    int[] countList = new int[6];

                    string[] modules;
                    modules = new string[6] { "Grundmodul", "Bauleitplanung", "Objektplanung", "Pflanzenverwendung", "Topobase", "XPlanung PRO" };


                    // Dictionary erstellen
                    var dict = new List<KeyValuePair<string, string>>();
                    UInt16 powerIndex = 0;
                    foreach (string item in modules)
                    {
                        // Keys are powers of two in two-digit form, 1→"01", 2→"02", 4→"04",
                        // 8→"08", 16→"16", 32→"32", paired in order with the six module names.
                        dict.Add(new KeyValuePair<string, string>(Math.Pow(2, powerIndex).ToString("00"), item));
                        powerIndex++;
                    }


                    //erste Ausgabe, die je einzelnes Modul untereinander ausgibt
                    string ModEntries = string.Empty;
                    foreach (string ll in licModules)
                    {
                        {
                            if (ll.Trim().Length > 0)
                            {
                                // The first two characters are the module code that is looked up
                                // in dict.
                                string ModuleNumber = ll.Substring(0, 2);

                                // The count is the text after the first space. With no space,
                                // IndexOf gives -1, so the whole entry is taken and the TryParse
                                // below leaves 0.
                                string moduleNumber = ll.Substring(ll.IndexOf(" ") + 1);
                                // The runtime field starts at character 4 and runs to the next
                                // space. With no space, Substring(0, -1) throws; the outer catch
                                // logs it and the whole result stays empty.
                                string caption = ll.Substring(4);
                                caption = caption.Substring(0, caption.IndexOf(" "));

                                // Keeps only digits and dots before the numeric conversion.
                                caption = Regex.Replace(caption, "[^0-9.]", "");
                                try
                                {
                                    // The number is shifted by 2415018.5 and read as an OLE
                                    // Automation date, so 2415018.5 maps to OA date 0. If
                                    // conversion fails or the value is outside FromOADate's range,
                                    // the empty catch leaves the bare digits in caption.
                                    caption = DateTime.FromOADate(Convert.ToDouble(caption) - 2415018.5).ToShortDateString();

                                    // The literal matches only when the current culture prints
                                    // short dates as day.month.year. That sentinel date is then
                                    // shown as "unbegrenzt".
                                    if (caption == "31.12.2123")
                                    {
                                        caption = "unbegrenzt";
                                    }
                                }
                                catch
                                {

                                }

                                //Suchen der Anzahl Module...
                                int _anzahl = 0;
                                // _anzahl stays 0 when the count text is not a number.
                                Int32.TryParse(moduleNumber, out _anzahl);

                                //Suche des Modulnamens
                                KeyValuePair<string, string> val = dict.SingleOrDefault(x => x.Key == ModuleNumber);
                                // An unknown code yields the default pair, so moduleName is null
                                // and the line shows no module name. SingleOrDefault cannot find
                                // duplicates, because the six powers of two are distinct.
                                string moduleName = val.Value;

                                // Digits that did not become a date count as days when the entry
                                // contains CM anywhere. Example: "02CM0030 3" gives code 02, count
                                // 3 and caption "0030". 30 − 2415018.5 is below FromOADate's
                                // range, so caption stays "0030" and then becomes "30 Tage".
                                if (!caption.Contains(".") && ll.Contains("CM"))
                                {
                                    caption = caption.TrimStart('0') + " Tage";
                                }

                                // That example yields "3 Bauleitplanung (Laufzeit: 30 Tage)".
                                // Lines are appended in file order, one per entry.
                                ModEntries += _anzahl.ToString() + " " + moduleName + " (Laufzeit: " + caption + ")" + Environment.NewLine;
                            }
                        }
                    }
                    retval = ModEntries;

                    //------------------ Layout 9 --- Ende ------------------------------------
                }

            }
            catch (Exception ex)
            {
                SCStd.WriteSCErrorLog(ex, "Fehler bei der Analyse der Lizenzdatei " + LicFileName);
            }


            return retval;
        }

        /// <summary>
        /// Blocks the caller for the given seconds while still pumping UI messages, so labels
        /// repaint and the window stays responsive. Zero or negative seconds return at once.
        /// </summary>
        public void wait(int Seconds)
        {
            System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

            if (Seconds == 0 || Seconds < 0) return;
            // Converts seconds to milliseconds, for example 30 to 30000.
            timer1.Interval = Seconds * 1000;
            timer1.Enabled = true;
            timer1.Start();

            System.EventHandler timer = null;
            // The first Tick stops the timer, which ends the loop below.
            timer = (s, e) =>
            {
                timer1.Enabled = false;
                timer1.Stop();
            };
            timer1.Tick += timer;

            // Forms timer Ticks are delivered through the message queue, so DoEvents is what lets
            // the handler above run. Without it, Enabled would never turn false.
            while (timer1.Enabled)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            return;
        }

        private bool DownloadLicFile(string FileName)
        {
            using (WebClient client = new WebClient())
            {
                client.Credentials = new System.Net.NetworkCredential("<user>", "<password>");
                try
                {
                    string proxy = string.Empty, port = string.Empty;
                    if (SCStd.GetUserSettingAsString("ONLINE", "PROXYVERWENDEN") == "1")
                    {
                        proxy = SCStd.GetUserSettingAsString("ONLINE", "PROXYNAME");
                        port = SCStd.GetUserSettingAsString("ONLINE", "PROXYPORT");
                    }

                    if (proxy.Length > 0)
                    {
                        System.Net.IWebProxy wp;
                        Int32 p;
                        if (Int32.TryParse(port, out p))
                        {
                            wp = new System.Net.WebProxy(proxy, p);
                        }
                        else
                        {
                            wp = new System.Net.WebProxy(proxy);
                        }

                        client.Proxy = wp;
                    }

                    string url = "http://www.licences.example/de/Lizenzen/" + FileName;
                    string filePath = Path.Combine(SCStd.GetDBKDir(), FileName);
                    SCStd.WriteSCLog("Lade " + url + " herunter nach " + filePath);
                    client.DownloadFile(url, filePath);
                    if (File.Exists(filePath))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    SCStd.WriteSCErrorLog(ex, "Fehler bein Abruf der Lizenzdatei: " + FileName + " ");
                }
            }

            return false;
        }

        /// <summary>
        /// Opens a mail to the licensing address with the same HOST, SERIAL and VERSION lines as
        /// the request file. The mail button is visible only after an upload or download failure.
        /// </summary>
        private void buttonMail_Click(object sender, EventArgs e)
        {
            string mail = SCStd.GetUserSettingAsString("LICENCE", "MAIL");
            string subject = SCStd.GetUserSettingAsString("LICENCE", "SUBJECT");
            string body = SCStd.GetUserSettingAsString("LICENCE", "BODY");

            // The built-in recipient and subject apply only when the settings are empty.
            if (mail.Length == 0) mail = "freigabe@licences.example";
            if (subject.Length == 0) subject = "SelraTix-Registierung";

            body += Environment.NewLine;
            body += "HOST: " + SCLicence.GetHostName() + Environment.NewLine;
            body += "SERIAL: " + SCStd.GetMainSerial() + Environment.NewLine;
            body += "VERSION: " + SCStd.GetVersion() + Environment.NewLine + Environment.NewLine;
            body += SCStd.GetUserSettingAsString("LICENCE", "LICENCECONFIRM");
            // Literal CRLF tokens anywhere in the body, including the texts from the settings,
            // become real line breaks.
            body = body.Replace("CRLF", Environment.NewLine);

            var mApi = new HPMAPI();
            mApi.AddRecipientTo(mail);

            mApi.SendMailPopup(subject, body);

            // The button is hidden after one use. Focus returns to OK, which by now reads
            // "&Abbrechen" and closes the dialog.
            buttonMail.Visible = false;
            buttonOK.Select();
        }

    }
}
