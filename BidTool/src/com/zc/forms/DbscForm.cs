/*
 * Shows an HTML page in an embedded browser and lets that page's script call this form's public
 * methods to list package records and to build the bid package. refresh loads the package list,
 * checks the page file data/N05.dat by decrypting it and encrypting it again, and loads the
 * decrypted bytes as the page. StartPackaging runs ksdbThreading on its own STA thread. That
 * thread checks the certificate device, the encryption mode and the bid file checklist from
 * checkTbwj, then asks for a certificate and a target folder and writes an unencrypted .zcx
 * archive. When encryption is on, it seals a random session key in a digital envelope and writes
 * an encrypted file that starts with a 2048-byte header. Every dialog and message box is
 * marshalled back to the UI thread with Invoke, and the public static fields carry results between
 * this form and the dialogs it opens.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using com.zc.common;
using com.zc.model;
using System.Windows.Forms;
using Setup.Dto;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using CACompatibleObject;
using System.Runtime.InteropServices;
using System.Threading;

namespace com.zc.forms
{
    /// <summary>
    /// COM visibility is needed because refresh sets this form as the browser's ObjectForScripting,
    /// and the page script reaches the public methods through that object.
    /// </summary>
    [ComVisible(true)]
    public class DbscForm : Form
    {
        /// <summary>
        /// Cleared to empty before the certificate dialog in ksdbThreading. In mode 2 an empty
        /// value afterwards stops packaging. For the first certificate type it is also written to
        /// the header as zsbh.
        /// </summary>
        public static string _CertId;
        /// <summary>
        /// Must be non-empty when the mode is 2, and is written to the header as zsxlh in every
        /// encrypted run.
        /// </summary>
        public static string CertSerialNumber;
        /// <summary>
        /// When non-empty, it is added to the output file name after a dash. For three of the
        /// certificate types it is written to the header as zsbh instead of _CertId.
        /// </summary>
        public static string CertName;
        /// <summary>
        /// Read after the certificate dialog closes. Any value other than 1 ends a mode-2 run with
        /// no message.
        /// </summary>
        public static int ConfirmFlag = -1;
        /// <summary>
        /// When false, only the unencrypted .zcx is written, and the success dialog reports that no
        /// encrypted file was made.
        /// </summary>
        public static bool EncryptFileFlag = true;
        /// <summary>
        /// Reloaded by every refresh and serialized by finishData for the page.
        /// </summary>
        public static List<T_XM_DBSC> PackageList;
        /// <summary>
        /// Checklist built by checkTbwj. Each value is 1 for a pass, -1 for a failure that blocks
        /// packaging, or -2 for a price mismatch that only warns.
        /// </summary>
        public static Dictionary<string, long> BidFileStatus;

        #region 构建函数
        /// <summary>
        /// Stops the embedded page from being replaced by a dropped file, hides the browser context
        /// menu and key shortcuts, and keeps script errors from opening dialogs.
        /// </summary>
        public DbscForm()
        {
            InitializeComponent();
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            this.webBrowser.ScriptErrorsSuppressed = true;
        }
        #endregion 构建函数

        #region 加载回调
        /// <summary>
        /// The page, and with it the scripted entry points, becomes available only after this first
        /// refresh.
        /// </summary>
        private void DbscForm_Load(object sender, EventArgs e)
        {
            this.refresh();
        }
        #endregion 加载回调

        #region 更新打包记录
        /// <summary>
        /// Returns a JSON object with status, msg and data keys. The data value is itself a JSON
        /// string of PackageList, so the page must parse it a second time. If serialization throws,
        /// status is -1, the message carries the exception text and there is no data key.
        /// </summary>
        public String finishData()
        {
            // The same serializer turns the list into a string and then turns the result
            // dictionary into the outer JSON.
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                string data = serializer.Serialize(PackageList);
                dic.Add("status", "1");
                dic.Add("msg", "操作成功！");
                dic.Add("data", data);
            }
            catch (Exception ex)
            {
                dic.Add("status", "-1");
                dic.Add("msg", "操作失败(" + ex.Message + ")");
            }
            return serializer.Serialize(dic);
        }
        #endregion 更新打包记录

        #region 执行打包
        /// <summary>
        /// Called from page script with the JSON of the selected record. The work runs on a
        /// separate thread so the UI thread stays free to process the Invoke calls it makes. The
        /// thread is STA because it creates COM objects and shows a FolderBrowserDialog, which
        /// needs a single-threaded apartment.
        /// </summary>
        public void StartPackaging(string dataJson)
        {
            Thread thread = new Thread(new ParameterizedThreadStart(ksdbThreading));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start(dataJson);
        }

        /// <summary>
        /// Runs the whole packaging pipeline on the worker thread. Most failures show a message,
        /// set the record's status to -1 through changeZt and return. Whatever the exit, finally
        /// closes the streams, deletes the temporary encrypted file and archive, and posts a
        /// refresh to the UI thread.
        /// </summary>
        public void ksdbThreading(object dataJson)
        {
            string filePath = "";
            string dbscid = "";
            string zipPath = "";
            string encPath = "";
            string tempPath = "";
            string szxf = "";
            string envelope = "";
            string tempSzxfzPath = "";
            string dbscMc = "";

            // Declared outside the try so that finally can close them even when the header write
            // or the copy throws.
            FileStream fs1 = null;
            FileStream fs2 = null;

            BidInfo bdxx = MainFormFacade.getBdxx();

            try
            {
                // The CA object reports which kind of certificate device is present, and for the
                // later types it also does the envelope and file encryption.
                CAObject cao = new CAObject();

                int certType = cao.getCertType();
                // With no certificate device or no driver, nothing else runs. The finally block
                // still refreshes the page.
                if (certType == MisConstants.CERTTYPE_NOCA || certType == MisConstants.CERTTYPE_NOQD)
                {
                    this.showMessage("未检测到证书ukey");
                    return;
                }

                Dictionary<string, string> dic = new Dictionary<string, string>();

                //文件打包加密方式 1-zip打包、2-zip加密
                long wjjmfs = bdxx.Tbwjjmfs;

                // Only 1 and 2 are accepted. Any other value stops the run before a dialog opens
                // or a file is touched.
                if(wjjmfs != 1 && wjjmfs != 2)
                {
                    this.showMessage("打包加密投标文件，投标文件加密方式不正确，请检查！");
                    this.refresh();
                    return;
                }

                //获取投标文件是否完成编制
                BidFileStatus = this.checkTbwj();
                // The loop stops at the first -1. A -2 therefore counts only if it appears before
                // any blocking failure.
                bool hasTbwj = false;
                bool xyszdjbz = false;

                foreach (String mlmc in BidFileStatus.Keys)
                {
                    //未完成编制
                    if (BidFileStatus[mlmc] == -1)
                    {
                        hasTbwj = true;
                        break;
                    }

                    if(BidFileStatus[mlmc] == -2)
                    {
                        xyszdjbz = true;
                    }
                }
                // At least one blocking failure: the checklist dialog is shown and packaging is
                // abandoned.
                if (hasTbwj)
                {
                    this.showDialog3();
                    this.refresh();
                    return;
                }
                // Only price warnings: the same checklist dialog is shown, and packaging continues
                // after the user closes it.
                if (xyszdjbz)
                {
                    this.showDialog3();
                }

                // Cleared so that a certificate id left over from an earlier run cannot pass the
                // check below.
                _CertId = "";
                //文件加密
                if (wjjmfs == 2)
                {
                    // Blocks until the modal certificate dialog closes on the UI thread, because
                    // showDialog2 uses Invoke.
                    this.showDialog2(certType);
                    if (ConfirmFlag != 1)
                    {
                        this.refresh();
                        return;
                    }
                    // Both values are needed later: the id for choosing the encryption certificate
                    // and the serial number for the header.
                    if (string.IsNullOrEmpty(_CertId) || string.IsNullOrEmpty(CertSerialNumber))
                    {
                        this.showMessage("投标文件打包加密，证书编号或序列号不能为空，请确认！");
                        this.refresh();
                        return;
                    }

                    // In mode 2 the envelope is sealed to the certificate chosen here. In mode 1
                    // this value is replaced further down by the exchange certificate stored in
                    // the bid info.
                    szxf = cao.getJmzs(certType, _CertId);
                }

                //目录信息
                JObject json = (JObject)JsonConvert.DeserializeObject(dataJson.ToString());
                // The data property holds a JSON array as a string, and only the first element's
                // dbscid is used. An empty array throws here and ends in the outer catch.
                JArray ja = (JArray)JsonConvert.DeserializeObject(json["data"].ToString());
                JObject jo = (JObject)ja[0];
                dbscid = jo["dbscid"].ToString();
                // Returns without showing a dialog. The finally block still refreshes the page.
                if (string.IsNullOrEmpty(dbscid))
                {
                    this.showMessage("投标文件打包加密，目录编号不允许为空，请确认！");
                    return;
                }

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                //设置对话框说明                         
                fbd.Description = "请选择保存路径";
                // Cancelling the folder dialog skips all file work and leaves the record's status
                // unchanged.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    //投标文件编制核对信息
                    T_XM_TBWJBZHJ tbwjbzhj = new T_XM_TBWJBZHJ();
                    // Records the machine environment in the local database before any output is
                    // written.
                    tbwjbzhj.Id = Guid.NewGuid().ToString("N");
                    tbwjbzhj.Mac = SystemInfo.getMacAddress();
                    tbwjbzhj.Ypxlh = SystemInfo.GetHardDiskID();
                    tbwjbzhj.Xtlx = SystemInfo.GetSystemType();
                    tbwjbzhj.Czxt = SystemInfo.GetOsVersion();
                    tbwjbzhj.Jsjmc = SystemInfo.GetComputerName();
                    tbwjbzhj.Gwip = SystemInfo.GetGwip();
                    tbwjbzhj.Jywip = SystemInfo.GetJywip();
                    tbwjbzhj.Czlx = 2;
                    // Local time packed into a 14-digit number in yyyyMMddHHmmss order, so a later
                    // time is always the larger number.
                    tbwjbzhj.Cjsj = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                    NewTbwjFormFacade.addBzhjxx(tbwjbzhj, MisConstants.dbPath);

                    //路径
                    filePath = fbd.SelectedPath + Path.DirectorySeparatorChar;
                    //打包文件名

                    if(!string.IsNullOrEmpty(bdxx.Xmbh))
                    {
                        // The name is built as [Xmbh]Xmmc(BidName)-CertName, and each optional
                        // part is left out when it is empty. For example, A1, Road, Lot 2 and Firm
                        // give "[A1]Road(Lot 2)-Firm".
                        dbscMc = "[" + bdxx.Xmbh + "]";
                    }
                    dbscMc = dbscMc + bdxx.Xmmc;
                    if(!string.IsNullOrEmpty(bdxx.BidName))
                    {
                        dbscMc = dbscMc + "(" + bdxx.BidName + ")";
                    }
                    if(!string.IsNullOrEmpty(CertName))
                    {
                        dbscMc = dbscMc + "-" + CertName;
                    }
                    // Removes backslash, slash, colon, asterisk, question mark, double quote,
                    // angle brackets, pipe and dollar. Square brackets stay, so "[A1]Road/East"
                    // becomes "[A1]RoadEast".
                    string rStr = @"[\\/:*?""<>|$]";
                    dbscMc = System.Text.RegularExpressions.Regex.Replace(dbscMc, rStr, string.Empty);

                    // Holds only the file name, without the folder. The success dialog receives it
                    // through _Message1.
                    string path = dbscMc + "(未加密).zcx";
                    zipPath = filePath + path;
                    // A file of the same name is deleted first so that the archive starts empty.
                    delFile(zipPath);
                    // The unencrypted deliverable: a password-protected zip of the whole working
                    // folder.
                    FileUtil.zip(MisConstants.filePath, zipPath, MisConstants.password);
                    tempPath = filePath + dbscMc + "(未加密temp).zcx";
                    // A second temporary archive of the database and data files. The encrypted
                    // output is made from this archive, not from the .zcx, and it is deleted once
                    // it has been encrypted.
                    FileUtil.ZipDbAndDataFiles(MisConstants.filePath, tempPath, MisConstants.password);

                    if (EncryptFileFlag)
                    {
                        // The 16-character session key is used twice: it is sealed in the envelope
                        // and it is the key that encrypts the temporary archive.
                        string tempSessionKey = rndNum(16);

                        // In mode 1 no certificate was chosen, so the envelope is sealed to the
                        // exchange certificate stored in the bid info.
                        if (wjjmfs == 1)
                        {
                            szxf = bdxx.Cajhzs;
                            if (string.IsNullOrEmpty(szxf))
                            {
                                this.showMessage("封装数字信封失败，代理机构CA交换证书不存在");
                                // On an envelope failure the unencrypted .zcx is removed too, so a
                                // failed run leaves no output in the chosen folder.
                                delFile(zipPath);
                                this.changeZt(dbscid, -1);
                                this.refresh();
                                return;
                            }
                        }

                        // For this certificate type, the envelope and the file encryption are done
                        // through the COM security client directly instead of the CA object.
                        if (certType == MisConstants.CERTTYPE_SDCA)
                        {
                            CalteRio.CASecurityClient sc = new CalteRio.CASecurityClientClass();
                            sc.SOF_SetSignMethod(0x1002);

                            // Reads item 3 of the certificate information. Whether it equals the
                            // given identifier string decides which of two encryption methods is
                            // used for the envelope.
                            string algorithmName = sc.SOF_GetCertInfo(szxf, 3);//算法名字
                            if("1.2.156.10197.1.501".Equals(algorithmName))
                            {
                                sc.SOF_SetEncryptMethod(0x401);
                            }
                            else
                            {
                                sc.SOF_SetEncryptMethod(0x311);
                            }
                            // The returned envelope string is written to the header as szxf.
                            // Whoever holds the certificate's private key can recover the session
                            // key from it.
                            envelope = sc.SOF_EncodeP7EnvelopedData(szxf, tempSessionKey);
                            // The client reports errors through a last-error value, so it is
                            // checked after each call. Known codes get their own messages. Any
                            // other code is shown in hex, so 255 is shown as 0XFF.
                            if (sc.SOF_GetLastError() != 0)
                            {
                                switch (sc.SOF_GetLastError())
                                {
                                    case 0x0B000004:
                                        this.showMessage(@"封装数字信封失败，服务提供者参数类型错误，错误码：0x0B000004");
                                        break;
                                    case 0x0B000200:
                                        this.showMessage(@"封装数字信封失败，密钥长度错误，错误码：0x0B000200");
                                        break;
                                    case 0x0B000201:
                                        this.showMessage(@"封装数字信封失败，密钥数据错误，错误码：0x0B000201");
                                        break;
                                    case 0x0B000415:
                                        this.showMessage(@"封装数字信封失败，对数据对称加密失败，错误码：0x0B000415");
                                        break;
                                    case 0x0B000310:
                                        this.showMessage(@"封装数字信封失败，未发现证书，错误码：0x0B000310");
                                        break;
                                    default:
                                        this.showMessage(@"封装数字信封失败，错误码:0X" + sc.SOF_GetLastError().ToString("X"));
                                        break;
                                }
                                
                                delFile(zipPath);
                                this.changeZt(dbscid, -1);
                                this.refresh();
                                return;
                            }

                            // The encrypted file is first written to the temporary folder, which
                            // is created if needed. It is later copied after the header into the
                            // chosen folder under the same name.
                            tempSzxfzPath = dbscMc + "(已加密).enc";
                            encPath = MisConstants.tempPath + tempSzxfzPath;
                            if (!Directory.Exists(MisConstants.tempPath))
                            {
                                Directory.CreateDirectory(MisConstants.tempPath);
                            }
                            // The file is encrypted with this fixed method, whichever method was
                            // picked for the envelope.
                            sc.SOF_SetEncryptMethod(0x401);
                            
                            sc.SOF_EncryptFile(tempSessionKey, tempPath, encPath);
                            if (sc.SOF_GetLastError() != 0)
                            {
                                switch (sc.SOF_GetLastError())
                                {
                                    case 0x0B000004:
                                        this.showMessage(@"文件加密失败，服务提供者参数类型错误，错误码：0x0B000004");
                                        break;
                                    case 0x0B000200:
                                        this.showMessage(@"文件加密失败，密钥长度错误，错误码：0x0B000200");
                                        break;
                                    case 0x0B000201:
                                        this.showMessage(@"文件加密失败，密钥数据错误，错误码：0x0B000201");
                                        break;
                                    case 0x0B000415:
                                        this.showMessage(@"文件加密失败，对数据对称加密失败，错误码：0x0B000415");
                                        break;
                                    case 0x0B000310:
                                        this.showMessage(@"文件加密失败，未发现证书，错误码：0x0B000310");
                                        break;
                                    default:
                                        this.showMessage(@"文件加密失败，错误码:0X" + sc.SOF_GetLastError().ToString("X"));
                                        break;
                                }
                                
                                delFile(zipPath);
                                this.changeZt(dbscid, -1);
                                this.refresh();
                                return;
                            }

                            // For this type the header's zsbh field is the certificate id. The
                            // other types below use CertName.
                            dic.Add("zsbh", _CertId);
                        }
                        else if (certType == MisConstants.CERTTYPE_MINETIA)
                        {
                            // This type reports failure through the CA object's last-error value.
                            envelope = cao.szxffz(certType, szxf, tempSessionKey);
                            if (cao.getLastError(certType) != 0)
                            {
                                this.showMessage(@"封装数字信封失败，错误码:0X"  + cao.getLastError(certType));
                                
                                delFile(zipPath);
                                this.changeZt(dbscid, -1);
                                this.refresh();
                                return;
                            }

                            tempSzxfzPath = dbscMc + "(已加密).enc";
                            encPath = MisConstants.tempPath + tempSzxfzPath;
                            if (!Directory.Exists(MisConstants.tempPath))
                            {
                                Directory.CreateDirectory(MisConstants.tempPath);
                            }

                            // Encrypts the temporary archive with the same session key that is
                            // sealed in the envelope.
                            cao.encFile(tempSessionKey, tempPath, encPath);
                            dic.Add("zsbh", CertName);
                        }
                        else if (certType == MisConstants.CERTTYPE_MIDEBEX)
                        {
                            // For this type, failure is judged only by an empty envelope.
                            envelope = cao.szxffz(certType, szxf, tempSessionKey);

                            if (string.IsNullOrEmpty(envelope))
                            {
                                this.showMessage("封装数字信封失败");
                                
                                delFile(zipPath);
                                this.changeZt(dbscid, -1);
                                this.refresh();
                                return;
                            }

                            tempSzxfzPath = dbscMc + "(已加密).enc";
                            encPath = MisConstants.tempPath + tempSzxfzPath;
                            if (!Directory.Exists(MisConstants.tempPath))
                            {
                                Directory.CreateDirectory(MisConstants.tempPath);
                            }
                            cao.encFile(tempSessionKey, tempPath, encPath);
                            dic.Add("zsbh", CertName);
                        }
                        else if (certType == MisConstants.CERTTYPE_TWCX)
                        {
                            // Same sequence as the previous type: an empty envelope counts as
                            // failure, and the file is then encrypted with the session key.
                            envelope = cao.szxffz(certType, szxf, tempSessionKey);

                            if (string.IsNullOrEmpty(envelope))
                            {
                                this.showMessage("封装数字信封失败");
                                
                                delFile(zipPath);
                                this.changeZt(dbscid, -1);
                                this.refresh();
                                return;
                            }

                            tempSzxfzPath = dbscMc + "(已加密).enc";
                            encPath = MisConstants.tempPath + tempSzxfzPath;
                            if (!Directory.Exists(MisConstants.tempPath))
                            {
                                Directory.CreateDirectory(MisConstants.tempPath);
                            }
                            cao.encFile(tempSessionKey, tempPath, encPath);
                            dic.Add("zsbh", CertName);
                        }

                        // The hash of the unencrypted .zcx goes into the header, so the encrypted
                        // file can be matched to its .zcx.
                        string md5 = FileUtil.getFileMD5(zipPath);
                        // The temporary archive is no longer needed once it has been encrypted.
                        // finally deletes it again if an earlier step failed.
                        delFile(tempPath);
                        
                        System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                        PurchaseFile cgwj = MainFormFacade.getCgwj();

                        dic.Add("cgwjid", cgwj.Id);
                        dic.Add("bdid", bdxx.Bdid);
                        dic.Add("zslx", certType + "");
                        dic.Add("zsxlh", CertSerialNumber);
                        dic.Add("szxf", envelope);
                        dic.Add("zcxMD5", md5);
                        dic.Add("version", MisConstants.version + "");

                        // The header is a JSON dictionary encoded as UTF-8 and then as Base64.
                        // Base64 text is plain ASCII, so converting it back to bytes with the
                        // default code page does not change it.
                        string ss = Convert.ToBase64String(Encoding.GetEncoding("UTF-8").GetBytes(serializer.Serialize(dic)));

                        byte[] jmxxArray = System.Text.Encoding.Default.GetBytes(ss);

                        // The header always takes exactly 2048 bytes, padded with zeros after the
                        // Base64 text. If the text is longer, BlockCopy throws, the outer catch
                        // runs and the record is marked -1.
                        byte[] jmxxBuffer = new byte[2048];
                        Buffer.BlockCopy(jmxxArray, 0, jmxxBuffer, 0, jmxxArray.Length);

                        // Output layout: the 2048-byte header block, then the encrypted bytes
                        // copied in chunks of 2048 bytes. A reader must skip exactly 2048 bytes
                        // before the encrypted data. FileMode.Create overwrites an existing file.
                        fs1 = new System.IO.FileStream(encPath, System.IO.FileMode.Open);
                        string path1 = filePath + tempSzxfzPath;
                        fs2 = new System.IO.FileStream(path1, System.IO.FileMode.Create);
                        fs2.Write(jmxxBuffer, 0, jmxxBuffer.Length);
                        byte[] bytes = new byte[2048];
                        int r = 0;
                        while ((r = fs1.Read(bytes, 0, 2048)) != 0)
                            fs2.Write(bytes, 0, r);

                        // The success dialog reads this file name to show the encrypted file.
                        DbscSuccessForm._Message2 = tempSzxfzPath;
                    }
                    else
                    {
                        DbscSuccessForm._Message2 = "未生成";
                    }

                    // The record is marked as packaged whether or not an encrypted file was made.
                    this.changeZt(dbscid, 1);

                    DbscSuccessForm._Message1 = path;
                    // The worker waits on Invoke until the success dialog is closed, and only then
                    // opens the folder.
                    this.showDialog1();
                    //打开文件夹
                    try
                    {
                        // Opens the chosen folder in the shell. A failure here is only logged and
                        // does not undo the packaging.
                        System.Diagnostics.Process.Start(filePath);
                    }
                    catch(Exception exp)
                    {
                        LogUtil.WriteLog("打包文件：" + exp.Message);
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception that was not handled above removes the unencrypted .zcx and marks
                // the record -1. If the JSON failed before dbscid was read, the id passed is
                // empty.
                this.showMessage("打包加密失败(" + exp.Message + ")");
                LogUtil.WriteLog("打包加密失败", exp);
                delFile(zipPath);
                this.changeZt(dbscid, -1);
            }
            finally
            {
                // The streams are closed before the temporary files are deleted.
                if(fs1 != null)
                {
                    fs1.Close();
                }
                if(fs2 != null)
                {
                    fs2.Close();
                }
                // delFile checks that the file exists first, so paths that are still empty because
                // of an early exit are skipped.
                this.delFile(encPath);
                this.delFile(tempPath);
                // BeginInvoke queues the reload without waiting. After an early return that
                // already refreshed, the page is loaded a second time.
                this.BeginInvoke(new MethodInvoker(this.refresh));
            }
        }
        #endregion 执行打包

        #region 随机数
        /// <summary>
        /// Builds n characters. Each one comes from four random bytes read as an unsigned integer,
        /// reduced modulo 94 and added to '!', giving codes 33 to 126: printable ASCII without the
        /// space. For example, the value 220 gives 220 % 94 = 32, and '!' + 32 = 'A'.
        /// </summary>
        private String rndNum(int n)
        {
            String val = String.Empty;
            using (RNGCryptoServiceProvider r = new RNGCryptoServiceProvider())
            {
                byte[] buf = new byte[4];
                for (int i = 0; i < n; i++)
                {
                    r.GetBytes(buf);
                    int num = (int)(BitConverter.ToUInt32(buf, 0) % 94);
                    char ss = (char)('!' + num);
                    val += ss.ToString();
                }
            }

            return val;
        }
        #endregion 随机数

        #region 加载
        /**
         * 页面加载
         * */
        public void refresh()
        {
            // When called from the worker thread, the call is re-run on the UI thread and the
            // worker waits for it to finish.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.refresh));
                return;
            }
            FileStream fs1 = null;

            try
            {
                // The package list is reloaded even when the page check below fails, so finishData
                // always sees current data.
                PackageList = DbscFormFacade.listDbsc();

                //校验程序文件
                string basePath = System.Windows.Forms.Application.StartupPath;
                // The program root is the startup path cut at its first "bin" folder, so
                // X\bin\Debug becomes X and the page file is X\data\N05.dat. If there is no bin
                // folder, the startup path itself is used.
                string filePath = Path.Combine(System.Text.RegularExpressions.Regex.Split(basePath, @"[\\/]bin(?:[\\/]|$)")[0], "data", "N05.dat");
                // A missing page file shows a message and leaves the browser without a page.
                if (!File.Exists(filePath))
                {
                    MessageBox.Show("系统文件被修改，请重新安装程序！");
                    return;
                }

                // The whole file is read into memory, sized from the stream length.
                fs1 = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                byte[] fileByte = new byte[fs1.Length];
                fs1.Read(fileByte, 0, fileByte.Length);

                Sm4 sm4 = new Sm4();
                // Decrypts the file, encrypts the plain bytes again and compares the result byte
                // for byte with the file. Any difference is treated as a modified file. The plain
                // bytes are the HTML page.
                byte[] plainBytes = sm4.decFile(fileByte);

                byte[] encryptBytes = sm4.encFile(plainBytes);

                if(!FileUtil.CompareArray(fileByte, encryptBytes))
                {
                    
                    MessageBox.Show("系统文件被修改，请重新安装程序！");
                    return;
                }
                
                // The page is loaded from memory. Setting this form as ObjectForScripting lets the
                // page script call StartPackaging and finishData.
                this.webBrowser.DocumentStream = new System.IO.MemoryStream(plainBytes);
                this.webBrowser.ObjectForScripting = this;
            }
            catch (System.Exception ex)
            {
                // Rethrows with only the original exception's message.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (fs1 != null)
                {
                    fs1.Close();
                }
            }
        }
        #endregion 加载

        #region 已完成投标文件打包
        /// <summary>
        /// Writes a record that holds only the id and the new status. ksdbThreading passes 1 for
        /// success and -1 for failure.
        /// </summary>
        public void changeZt(String dbscid, int zt)
        {
            //文件加密完成后修改目录状态
            T_XM_DBSC dbsc = new T_XM_DBSC();
            dbsc.Id = dbscid;
            dbsc.Zt = zt;
            DbscFormFacade.modDbsc(dbsc);
        }
        #endregion

        #region 删除文件
        /// <summary>
        /// Deletes the file only if it exists, so a missing file is not an error.
        /// </summary>
        public void delFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
        #endregion

        #region 友好弹出提示页面
        /// <summary>
        /// 提示方法
        /// </summary>
        /// <param name="msg">提示信息</param>
        private delegate void MessageBoxShow(string msg);
        /// <summary>
        /// Invoke blocks the calling worker thread until the message box is closed, so messages
        /// appear one at a time and in order.
        /// </summary>
        public void showMessage(string msg)
        {
            MessageBoxShow f_box = new MessageBoxShow(MessageBoxShow_F);
            this.Invoke(f_box, new object[] { msg });
        }

        private void MessageBoxShow_F(string msg)
        {
            MessageBox.Show(msg);
        }
        #endregion

        #region 显示dialog
        private delegate void ShowSuccessDialog();
        /// <summary>
        /// Shows the success dialog on the UI thread. The dialog gets its file names from _Message1
        /// and _Message2, which ksdbThreading sets beforehand.
        /// </summary>
        public void showDialog1()
        {
            ShowSuccessDialog d = new ShowSuccessDialog(ShowDialog_F1);
            this.Invoke(d, new object[] { });
        }

        private delegate void ShowChooseCertDialog();
        /// <summary>
        /// Opens the certificate dialog that matches the device type. For any other type no dialog
        /// opens, so ConfirmFlag keeps whatever value it had.
        /// </summary>
        public void showDialog2(int certType)
        {
            if (certType == MisConstants.CERTTYPE_SDCA)
            {
                ShowChooseCertDialog d = new ShowChooseCertDialog(ShowDialog_F2);
                this.Invoke(d, new object[] { });
            }
            else if (certType == MisConstants.CERTTYPE_MINETIA)
            {
                //如果是北京CA,则调用北京CA的选择证书窗口
                ShowChooseCertDialog d = new ShowChooseCertDialog(ShowDialog_MINETIA);
                this.Invoke(d, new object[] { });
            }
            else if (certType == MisConstants.CERTTYPE_MIDEBEX)
            {
                ShowChooseCertDialog d = new ShowChooseCertDialog(ShowDialog_MIDEBEX);
                this.Invoke(d, new object[] { });
            }
            else if (certType == MisConstants.CERTTYPE_TWCX)
            {
                //如果是天威诚信CA,则调用天威诚信CA的选择证书窗口
                ShowChooseCertDialog d = new ShowChooseCertDialog(ShowDialog_TWCX);
                this.Invoke(d, new object[] { });
            }
        }

        private delegate void ShowCheckTbwjDialog();
        /// <summary>
        /// Shows the checklist dialog on the UI thread. ksdbThreading fills BidFileStatus before it
        /// calls this.
        /// </summary>
        public void showDialog3()
        {
            ShowCheckTbwjDialog d = new ShowCheckTbwjDialog(ShowDialog_F3);
            this.Invoke(d, new object[] { });
        }

        //打包完成
        private void ShowDialog_F1()
        {
            // All dialogs here are modal and are created on the UI thread, because they are
            // reached only through the Invoke wrappers above.
            DbscSuccessForm f = new DbscSuccessForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        //单证书选择证书
        private void ShowDialog_F2()
        {
            // Certificate dialog for the type that is handled through the COM security client.
            SelectCertForm f = new SelectCertForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        //北京CA选择证书
        private void ShowDialog_MINETIA()
        {
            // Certificate dialog for the second certificate type handled by showDialog2.
            MinetiaSelectCertForm f = new MinetiaSelectCertForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        private void ShowDialog_MIDEBEX()
        {
            // Certificate dialog for the third certificate type handled by showDialog2.
            MidebexSelectCertForm f = new MidebexSelectCertForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }
        //天威诚信CA
        private void ShowDialog_TWCX()
        {
            // Certificate dialog for the fourth certificate type handled by showDialog2.
            TwcxSelectCertForm f = new TwcxSelectCertForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        //检查投标文件完成状态
        private void ShowDialog_F3()
        {
            // Dialog that shows the checklist of bid file checks.
            CheckTbwjForm f = new CheckTbwjForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }
        #endregion 显示dialog

        #region 辅助方法
        /// <summary>
        /// Groups all catalog attachments by catalog id. For example, attachments a and b of
        /// catalog t1 and c of catalog t2 give {t1: [a, b], t2: [c]}. Attachments with an empty
        /// catalog id are dropped, because the key is removed and not added back.
        /// </summary>
        private Dictionary<string, List<TenderCatalogAttachment>> dicTbmlfj()
        {
            //目录附件
            List<TenderCatalogAttachment> tbmlfjs = DbscFormFacade.listTbmlfj();
            Dictionary<string, List<TenderCatalogAttachment>> sdTbmlfj = new Dictionary<string, List<TenderCatalogAttachment>>();
            List<TenderCatalogAttachment> list = null;
            for (int i = 0; tbmlfjs != null && i < tbmlfjs.Count; i++)
            {
                TenderCatalogAttachment t = tbmlfjs[i];
                string tbmlid = t.Tbmlid;

                sdTbmlfj.TryGetValue(tbmlid, out list);
                // A missing list, or an empty one, is replaced by a new list before the attachment
                // is added.
                if(list == null || list.Count == 0)
                {
                    list = new List<TenderCatalogAttachment>();
                }
                list.Add(t);

                sdTbmlfj.Remove(tbmlid);
                if (!string.IsNullOrEmpty(tbmlid))
                {
                    sdTbmlfj.Add(tbmlid, list);
                }
            }

            return sdTbmlfj;
        }
        
        /// <summary>
        /// Groups response-index rows by their file id in the same way as dicTbmlfj. Rows with an
        /// empty file id are left out.
        /// </summary>
        private Dictionary<string, List<T_XM_TBXYSY>> dicTbxysy()
        {
            //响应索引
            List<T_XM_TBXYSY> tbxysys = DbscFormFacade.listTbxysy();
            Dictionary<string, List<T_XM_TBXYSY>> sdTbxysy = new Dictionary<string, List<T_XM_TBXYSY>>();
            List<T_XM_TBXYSY> list = null;
            for (int j = 0; tbxysys != null && j < tbxysys.Count; j++)
            {
                T_XM_TBXYSY t = tbxysys[j];
                string tbwjfj = t.Tbwjfj;

                sdTbxysy.TryGetValue(tbwjfj, out list);
                if (list == null || list.Count == 0)
                {
                    list = new List<T_XM_TBXYSY>();
                }
                list.Add(t);

                sdTbxysy.Remove(tbwjfj);
                if (!string.IsNullOrEmpty(tbwjfj))
                {
                    sdTbxysy.Add(tbwjfj, list);
                }
            }

            return sdTbxysy;
        }

        /// <summary>
        /// Builds the checklist used before packaging. Each key is a readable label, and each value
        /// is 1 for a pass, -1 for a failure or -2 for a price mismatch. Each catalog is checked
        /// according to its type, mllb: completion, whether its files exist, whether they are
        /// signed and, for some types, response indexes or prices. Catalogs of type 18 are skipped.
        /// </summary>
        private Dictionary<string, long> checkTbwj()
        {
            // The bid info is used here only for the Sfabps flag in the type-22 branch.
            BidInfo bdxx = DbscFormFacade.GetFormInfo();
            List<TenderCatalog> tbmls = DbscFormFacade.listTbml();
            Dictionary<string, long> sdTbwj = new Dictionary<string, long>();

            for (int i = 0; tbmls != null && i < tbmls.Count; i++)
            {
                TenderCatalog t = tbmls[i];
                string mlcode = t.Id;
                string mlmc = t.Mlmc;
                long mllb = t.Mllb;
                long wcjd = t.Wcjd;

                Dictionary<string, List<TenderCatalogAttachment>> sdTbmlfj = dicTbmlfj();
                List<TenderCatalogAttachment> tempTbmlfjs = null;
                // The catalog's attachments are looked up by its Id. The lookup leaves the list
                // null when there are none.
                sdTbmlfj.TryGetValue(mlcode, out tempTbmlfjs);

                if (mllb == 1)
                {
                    //完成编制
                    if (wcjd == 1)
                    {
                        // Add throws if two catalogs have the same name. The exception reaches the
                        // outer catch of ksdbThreading.
                        sdTbwj.Add("完成" + mlmc + "编制", 1);

                        if (tempTbmlfjs == null || tempTbmlfjs.Count == 0)
                        {
                            //目录附件pdf文件不存在
                            sdTbwj.Add(mlmc + "PDF文件存在", -1);
                            //目录附件pdf文件不存在 不校验签章
                            sdTbwj.Add(mlmc + "PDF文件已签章", -1);
                        }
                        else
                        {
                            // Attachments are checked in order. The first one that fails sets the
                            // entries to -1 and stops the loop, so a pass from an earlier
                            // attachment is overwritten.
                            for (int j = 0; j < tempTbmlfjs.Count; j++)
                            {
                                TenderCatalogAttachment mlfj = tempTbmlfjs[j];
                                string pdfid = mlfj.Pdfid;
                                if (string.IsNullOrEmpty(pdfid))
                                {
                                    //目录附件pdf文件不存在
                                    sdTbwj[mlmc + "PDF文件存在"] = -1;
                                    //目录附件pdf文件不存在 不校验签章
                                    sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                    break;
                                }

                                // The file name is the PDF id plus the attachment's file type, so
                                // id abc with type pdf becomes xywjPath + "abc.pdf".
                                string filePath = MisConstants.xywjPath + pdfid + "." + mlfj.Tbwjlx;
                                if (!File.Exists(filePath))
                                {
                                    //目录附件pdf文件不存在
                                    sdTbwj[mlmc + "PDF文件存在"] = -1;
                                    //目录附件pdf文件不存在 不校验签章
                                    sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                    break;
                                }
                                sdTbwj[mlmc + "PDF文件存在"] = 1;

                                //目录附件pdf文件已签章
                                long qzzt = mlfj.Qzzt;
                                // Only a signature status of 1 counts as signed.
                                if (qzzt == 1)
                                {
                                    sdTbwj[mlmc + "PDF文件已签章"] = 1;
                                }
                                else
                                {
                                    //目录附件pdf文件未签章
                                    sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        sdTbwj.Add("完成" + mlmc + "编制", -1);

                        //目录附件pdf文件不存在
                        sdTbwj.Add(mlmc + "PDF文件存在", -1);
                        //目录附件pdf文件不存在 不校验签章
                        sdTbwj.Add(mlmc + "PDF文件已签章", -1);
                    }
                }
                //响应文件索引表
                else if (mllb == 2)
                {
                    //完成编制
                    if (wcjd == 1)
                    {
                        sdTbwj.Add("完成" + mlmc + "编制", 1);

                        if (tempTbmlfjs == null || tempTbmlfjs.Count == 0)
                        {
                            //目录附件pdf文件不存在
                            sdTbwj.Add(mlmc + "PDF文件存在", -1);
                            //目录附件pdf文件不存在 不校验签章
                            sdTbwj.Add(mlmc + "PDF文件已签章", -1);

                            //目录附件pdf文件不存在
                            if (MainForm.existsPsx)
                            {
                                // The response-index entry exists only when MainForm.existsPsx is
                                // set.
                                sdTbwj.Add(mlmc + "已制作投标响应索引", -1);
                            }
                        }
                        else
                        {
                            // Same attachment walk as type 1, with the response-index entry also
                            // updated when MainForm.existsPsx is set.
                            for (int j = 0; j < tempTbmlfjs.Count; j++)
                            {
                                TenderCatalogAttachment mlfj = tempTbmlfjs[j];
                                string pdfid = mlfj.Pdfid;
                                if (string.IsNullOrEmpty(pdfid))
                                {
                                    //目录附件pdf文件不存在
                                    sdTbwj[mlmc + "PDF文件存在"] = -1;
                                    //目录附件pdf文件不存在 不校验签章
                                    sdTbwj[mlmc + "PDF文件已签章"] = -1;

                                    //目录附件pdf文件不存在
                                    if (MainForm.existsPsx)
                                    {
                                        sdTbwj[mlmc + "已制作投标响应索引"] = -1;
                                    }
                                    break;
                                }

                                string filePath = MisConstants.xywjPath + pdfid + "." + mlfj.Tbwjlx;
                                if (!File.Exists(filePath))
                                {
                                    //目录附件pdf文件不存在
                                    sdTbwj[mlmc + "PDF文件存在"] = -1;
                                    //目录附件pdf文件不存在 不校验签章
                                    sdTbwj[mlmc + "PDF文件已签章"] = -1;

                                    //目录附件pdf文件不存在
                                    if (MainForm.existsPsx)
                                    {
                                        sdTbwj[mlmc + "已制作投标响应索引"] = -1;
                                    }
                                    break;
                                }
                                sdTbwj[mlmc + "PDF文件存在"] = 1;

                                //目录附件pdf文件已签章
                                long qzzt = mlfj.Qzzt;
                                if (qzzt == 1)
                                {
                                    sdTbwj[mlmc + "PDF文件已签章"] = 1;

                                    //是否制作响应索引
                                    if (MainForm.existsPsx)
                                    {
                                        // Index rows are matched to the attachment through its PDF
                                        // id.
                                        Dictionary<string, List<T_XM_TBXYSY>> sdTbxysy = dicTbxysy();
                                        List<T_XM_TBXYSY> tempxysys = null;
                                        sdTbxysy.TryGetValue(pdfid, out tempxysys);
                                        if (tempxysys == null || tempxysys.Count == 0)
                                        {
                                            sdTbwj[mlmc + "已制作投标响应索引"] = -1;
                                            break;
                                        }
                                        else
                                        {
                                            sdTbwj[mlmc + "已制作投标响应索引"] = 1;
                                        }
                                    }
                                }
                                else
                                {
                                    //目录附件pdf文件未签章
                                    sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                    //目录附件pdf文件不存在
                                    if (MainForm.existsPsx)
                                    {
                                        sdTbwj[mlmc + "已制作投标响应索引"] = -1;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        sdTbwj.Add("完成" + mlmc + "编制", -1);

                        //目录附件pdf文件不存在
                        sdTbwj.Add(mlmc + "PDF文件存在", -1);
                        //目录附件pdf文件不存在 不校验签章
                        sdTbwj.Add(mlmc + "PDF文件已签章", -1);
                    }
                }
                //商务标响应文件 后面校验投标一览表和工程量清单金额
                else if (mllb == 5)
                {
                    //完成编制
                    if (wcjd == 1)
                    {
                        // Response-file catalogs check the response file, not a PDF id, and are
                        // not checked for a signature.
                        sdTbwj.Add("上传" + mlmc, 1);

                        if (tempTbmlfjs == null || tempTbmlfjs.Count == 0)
                        {
                            //目录附件pdf响应文件不存在
                            sdTbwj.Add(mlmc + "响应文件存在", -1);
                        }
                        else
                        {
                            for (int j = 0; j < tempTbmlfjs.Count; j++)
                            {
                                TenderCatalogAttachment mlfj = tempTbmlfjs[j];
                                string file = mlfj.Xywj;
                                if (string.IsNullOrEmpty(file))
                                {
                                    //目录附件pdf响应文件不存在
                                    sdTbwj[mlmc + "响应文件存在"] = -1;
                                    break;
                                }

                                string filePath = MisConstants.xywjPath + file + "." + mlfj.Tbwjlx;
                                if (!File.Exists(filePath))
                                {
                                    //目录附件pdf响应文件不存在
                                    sdTbwj[mlmc + "响应文件存在"] = -1;
                                    break;
                                }
                                sdTbwj[mlmc + "响应文件存在"] = 1;

                                // The two totals are compared with exact floating-point equality.
                                // A match writes one fixed key with 1. A mismatch writes a key
                                // that includes both numbers with -2, so totals of 100.5 and 100
                                // give a label with "(100.5)" and "(100)". This is the only place
                                // that produces -2.
                                double fjtbh = DbscFormFacade.GetBidTotal();
                                double fjgclqdZj = DbscFormFacade.GetBillTotal();

                                if (fjtbh == fjgclqdZj)
                                {
                                    sdTbwj["投标一览表中的价格和工程量清单中的工程造价一致"] = 1;
                                }
                                else
                                {
                                    sdTbwj["投标一览表中的价格(" + fjtbh + ")和工程量清单中的工程造价(" + fjgclqdZj + ")一致"] = -2;
                                }
                            }
                        }
                    }
                    else
                    {
                        sdTbwj.Add("上传" + mlmc, -1);

                        //目录附件pdf文件不存在
                        sdTbwj.Add(mlmc + "响应文件存在", -1);
                    }
                }
                //投标保证金
                else if (mllb == 17)
                {
                    //完成编制
                    if (wcjd == 1)
                    {
                        // For the deposit type, the check passes if any attachment record exists.
                        // The file itself is not looked for on disk.
                        sdTbwj.Add("完成" + mlmc + "上传", 1);

                        if (tempTbmlfjs == null || tempTbmlfjs.Count == 0)
                        {
                            //目录附件上传文件不存在
                            sdTbwj.Add(mlmc + "文件存在", -1);
                        }
                        else
                        {
                            sdTbwj.Add(mlmc + "文件存在", 1);
                        }
                    }
                    else
                    {
                        sdTbwj.Add("完成" + mlmc + "上传", -1);

                        //目录附件上传文件不存在
                        sdTbwj.Add(mlmc + "文件存在", -1);
                    }
                }
                //电子投标文件编制系统工具操作说明
                else if (mllb == 18)
                {
                    // This catalog type adds no entries to the checklist.
                    continue;
                }
                else
                {
                    //业务规定这里只校验pdf的目录
                    //打包加密如果有多个pdf文件，只要打包一个文件就可以，
                    if (mllb == 22 && bdxx.Sfabps == 1)
                    {
                        //完成编制
                        if (wcjd == 1)
                        {
                            // When Sfabps is 1, type-22 catalogs are checked only for their files
                            // and not for a signature.
                            sdTbwj.Add("完成" + mlmc + "编制", 1);

                            if (tempTbmlfjs == null || tempTbmlfjs.Count == 0)
                            {
                                //目录附件pdf文件不存在
                                sdTbwj.Add(mlmc + "PDF文件存在", -1);
                            }
                            else
                            {
                                for (int j = 0; j < tempTbmlfjs.Count; j++)
                                {
                                    TenderCatalogAttachment mlfj = tempTbmlfjs[j];
                                    string pdfid = mlfj.Pdfid;
                                    if (string.IsNullOrEmpty(pdfid))
                                    {
                                        //目录附件pdf文件不存在
                                        sdTbwj[mlmc + "PDF文件存在"] = -1;
                                        break;
                                    }

                                    string filePath = MisConstants.xywjPath + pdfid + "." + mlfj.Tbwjlx;
                                    if (!File.Exists(filePath))
                                    {
                                        //目录附件pdf文件不存在
                                        sdTbwj[mlmc + "PDF文件存在"] = -1;
                                        break;
                                    }
                                    sdTbwj[mlmc + "PDF文件存在"] = 1;
                                }
                            }
                        }
                        else
                        {
                            sdTbwj.Add("完成" + mlmc + "编制", -1);

                            //目录附件pdf文件不存在
                            sdTbwj.Add(mlmc + "PDF文件存在", -1);
                        }
                    }
                    else
                    {
                        //完成编制
                        if (wcjd == 1)
                        {
                            // All other catalog types go through the same checks as type 1.
                            sdTbwj.Add("完成" + mlmc + "编制", 1);

                            if (tempTbmlfjs == null || tempTbmlfjs.Count == 0)
                            {
                                //目录附件pdf文件不存在
                                sdTbwj.Add(mlmc + "PDF文件存在", -1);
                                //目录附件pdf文件不存在 不校验签章
                                sdTbwj.Add(mlmc + "PDF文件已签章", -1);
                            }
                            else
                            {
                                for (int j = 0; j < tempTbmlfjs.Count; j++)
                                {
                                    TenderCatalogAttachment mlfj = tempTbmlfjs[j];
                                    string pdfid = mlfj.Pdfid;
                                    if (string.IsNullOrEmpty(pdfid))
                                    {
                                        //目录附件pdf文件不存在
                                        sdTbwj[mlmc + "PDF文件存在"] = -1;
                                        //目录附件pdf文件不存在 不校验签章
                                        sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                        break;
                                    }

                                    string filePath = MisConstants.xywjPath + pdfid + "." + mlfj.Tbwjlx;
                                    if (!File.Exists(filePath))
                                    {
                                        //目录附件pdf文件不存在
                                        sdTbwj[mlmc + "PDF文件存在"] = -1;
                                        //目录附件pdf文件不存在 不校验签章
                                        sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                        break;
                                    }
                                    sdTbwj[mlmc + "PDF文件存在"] = 1;

                                    //目录附件pdf文件已签章
                                    long qzzt = mlfj.Qzzt;
                                    if (qzzt == 1)
                                    {
                                        sdTbwj[mlmc + "PDF文件已签章"] = 1;
                                    }
                                    else
                                    {
                                        //目录附件pdf文件未签章
                                        sdTbwj[mlmc + "PDF文件已签章"] = -1;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            sdTbwj.Add("完成" + mlmc + "编制", -1);

                            //目录附件pdf文件不存在
                            sdTbwj.Add(mlmc + "PDF文件存在", -1);
                            //目录附件pdf文件不存在 不校验签章
                            sdTbwj.Add(mlmc + "PDF文件已签章", -1);
                        }
                    }
                }
            }

            // The dictionary keeps insertion order here, so the checklist dialog can list entries
            // in catalog order.
            return sdTbwj;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Panel that fills the form and holds the browser.
        /// </summary>
        private System.Windows.Forms.Panel panel;
        /// <summary>
        /// Browser that shows the decrypted page and routes its script calls to this form.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.webBrowser);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(784, 451);
            this.panel.TabIndex = 2;
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(784, 451);
            this.webBrowser.TabIndex = 0;
            // 
            // DbscForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 451);
            this.Controls.Add(this.panel);
            this.Name = "DbscForm";
            this.Text = "DbscForm";
            this.Load += new System.EventHandler(this.DbscForm_Load);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
