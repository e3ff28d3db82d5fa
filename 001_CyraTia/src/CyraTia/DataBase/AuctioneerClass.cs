/*
 * Gives a caller access to the web application's files and folders, and defines several record
 * classes whose values are kept in named BaseObject fields. The public WebAdminQuery methods put a
 * Command value and its arguments into an object array and pass it to the inherited Run. RunLocal
 * takes arrays with that layout apart by position and calls the matching private ...Local method,
 * which turns the web path into a disk path and does the file work. For the file read, write,
 * delete, text and zip commands, paths starting with "~" go to the system temp folder; other
 * paths, and every folder command, go through HttpContext MapPath. The record classes read and
 * write entries through the indexer, Fields, SetField and GetLinkField, keyed by their string
 * constants.
 */
using System;
using Torbetra;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Data;
using System.Drawing;

using System.Data.SqlClient;

namespace CyraTia.DataBase
{
    /// <summary>
    ///  ласс запроса к веб-папкам и файлам на сервере
    /// </summary>
    [Serializable]
    public class WebAdminQuery : BaseQuery
    {
        public WebAdminQuery(): base()
        {
            
        }

        /// <summary>
        /// Used when the [Serializable] query is deserialized; the work is passed to the BaseQuery
        /// constructor with the same signature.
        /// </summary>
        public WebAdminQuery(SerializationInfo info, StreamingContext context) : base(info, context) { }


        public WebAdminQuery(Type objectType)
        {
            // This constructor sets ObjectType from the given type and runs the implicit
            // parameterless base constructor.
            this.ObjectType = objectType;
        }

        /// <summary>
        /// Fills slot 0 of every command array. Each value has a case in RunLocal, and the slots
        /// after it hold that command's arguments in the order its public wrapper packs them.
        /// </summary>
        private enum Command
        {
            GetWebDirectoryFiles,
            GetWebDirectories,
            GetWebFileText,
            GetWebFile,
            SetWebFileText,
            SetWebFile,
            CreateWebDirectory,
            DeleteWebDirectory,
            RenameWebDirectory,
            RenameWebFile,
            DeleteWebFile,
            CompressDirectory,
            GetBaseHtmlText
        }


        /// <summary>
        /// ¬ыполнить локальную команду, передав в качестве ее аргумена объект
        /// </summary>
        public override object RunLocal(object _obj)
        {
            // A null argument returns null without dispatching anything.
            if (_obj == null) return null;

            // Slot 0 must be a Command. The casts on later slots throw InvalidCastException when a
            // caller packs another type or order, for example an int where a string path is
            // expected.
            object[] objs = (object[])_obj;
            switch ((Command)objs[0])
            {
                case Command.GetWebDirectories:
                    return GetWebDirectoriesLocal((string)objs[1]);
                case Command.GetWebDirectoryFiles:
                    return GetWebDirectoryFilesLocal((string)objs[1]);
                case Command.GetWebFileText:
                    return GetWebFileTextLocal((string)objs[1]);
                case Command.GetWebFile:
                    // Slots 2 and 3 are start and len. The bytes read are passed through
                    // Zip.Tools.Compress here, and the public GetWebFile runs Zip.Tools.DeCompress
                    // on them, so the two calls must change together. A null read, meaning nothing
                    // in range, stays null and is not compressed.
                    byte[] buffer = GetWebFileLocal((string)objs[1], (int)objs[2], (int)objs[3]);
                    if (buffer == null)
                        return null;
                    else
                        return Zip.Tools.Compress(buffer);
                case Command.SetWebFile:
                    // Passes on the bool from SetWebFileLocal, which is true whenever no exception
                    // is thrown.
                    return SetWebFileLocal((string)objs[1], (byte[])objs[2], (int)objs[3]);
                case Command.DeleteWebDirectory:
                    // The delete, create, rename and text-write commands have no result; they
                    // break out of the switch and reach the final return null.
                    DeleteWebDirectoryLocal((string)objs[1]);
                    break;
                case Command.DeleteWebFile:
                    DeleteWebFileLocal((string)objs[1]);
                    break;
                case Command.CreateWebDirectory:
                    CreateWebDirectoryLocal((string)objs[1]);
                    break;
                case Command.RenameWebDirectory:
                    RenameWebDirectoryLocal((string)objs[1], (string)objs[2]);
                    break;
                case Command.RenameWebFile:
                    RenameWebFileLocal((string)objs[1], (string)objs[2]);
                    break;
                case Command.GetBaseHtmlText:
                    // Slot 1 is a bool here, not a path.
                    return GetBaseHtmlTextLocal((bool)objs[1]);
                case Command.SetWebFileText:
                    SetWebFileTextLocal((string)objs[1], (string)objs[2]);
                    break;
                case Command.CompressDirectory:
                    // Slot 1 is the folder to pack and slot 2 the archive path.
                    return CompressDirectoryLocal((string)objs[1], (string)objs[2]);
            }
            // Reached by the commands with no result and by any Command value that has no case.
            return null;
        }

        /// <summary>
        /// ѕолучить все файлы
        /// </summary>
        public List<string> GetWebDirectoryFiles(string web_path)
        {
            return (List<string>)this.Run(new object[] { Command.GetWebDirectoryFiles, web_path });
        }
        /// <summary>
        /// ѕолучить все папки
        /// </summary>
        public List<string> GetWebDirectories(string web_path)
        {
            return (List<string>)this.Run(new object[] { Command.GetWebDirectories, web_path });
        }

        /// <summary>
        /// ѕолучить весь файл
        /// </summary>
        public string GetWebFileText(string web_path)
        {
            return (string)this.Run(new object[] { Command.GetWebFileText, web_path });
        }

        /// <summary>
        /// ѕолучить весь файл
        /// </summary>
        public byte[] GetWebFile(string web_path)
        {
            // Start 0 with len -1 is the whole-file marker. GetWebFileLocal checks for it and then
            // reads the file with ReadAllBytes instead of doing a ranged read.
            return this.GetWebFile(web_path, 0, -1);
        }


        /// <summary>
        /// Ќьанс - файл пакуетс€
        /// </summary>
        public byte[] GetWebFile(string web_path, int start, int len)
        {
            // Start and len are byte offsets into the file. The bytes arrive in the compressed
            // form made in RunLocal, and null means the range held no data.
            byte[] s = (byte[])this.Run(new object[] { Command.GetWebFile, web_path, start, len });
            if (s == null) return null;

            return Zip.Tools.DeCompress(s);
        }

        /// <summary>
        /// Uploads buffer in chunks of 1,048,576 bytes, each sent as its own SetWebFile command
        /// with its offset. For example, 2,621,440 bytes gives two full chunks at offsets 0 and
        /// 1,048,576, then a 524,288-byte remainder at 2,097,152. An empty buffer sends no chunk,
        /// so the target file is neither created nor truncated, yet the method still returns true.
        /// </summary>
        public bool SetWebFile(string web_path, byte[] buffer)
        {
            // Inherited flag; every writing wrapper sets it before calling Run.
            this.IsChangeDataQuery = true;
            using (MemoryStream stream_orig = new MemoryStream(buffer))
            {

                int data_length = (int)stream_orig.Length;
                using (BinaryReader reader = new BinaryReader(stream_orig))
                {


                    int buffer_size = 1048576; // 1мба

                    int full_write_count = 0;

                    // Integer division counts the full chunks. The first chunk must go at offset
                    // 0, because SetWebFileLocal creates or truncates the file only when pos is 0
                    // and appends otherwise.
                    for (int i = 0; i < data_length / buffer_size; i++)
                    {
                        byte[] buff2 = reader.ReadBytes(buffer_size);
                        // A false result stops the upload with an exception, and the chunks
                        // already written stay on disk.
                        if (!SetWebFile(web_path, buff2, full_write_count)) { throw new Exception("Ошибка при записи"); }

                        full_write_count += buff2.Length;

                    }
                    // A non-zero remainder is written last, at the offset right after the full
                    // chunks.
                    if (data_length % buffer_size != 0)
                    {
                        byte[] buff2 = reader.ReadBytes(data_length % buffer_size);
                        if (!SetWebFile(web_path, buff2, full_write_count)) {throw new Exception("Ошибка при записи"); }
                        full_write_count += buff2.Length;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Static, so every WebAdminQuery in the process shares this one lock. Writes through
        /// SetWebFileLocal and SetWebFileTextLocal therefore run one at a time.
        /// </summary>
        static object lock_SetWebFileLocal = new object();
        
        /// <summary>
        /// Sends one chunk. Pos 0 starts a new file and any other pos appends, so callers that send
        /// their own chunks must send them in order, starting at 0.
        /// </summary>
        public bool SetWebFile(string web_path, byte[] buff, int pos)
        {
            this.IsChangeDataQuery = true;
            

            return (bool)this.Run(new object[] { Command.SetWebFile, web_path, buff, pos });
        }

        /// <summary>
        /// Removes the folder and everything under it; a missing folder is ignored.
        /// </summary>
        public void DeleteWebDirectory(string web_path)
        {
            this.IsChangeDataQuery = true;
            this.Run(new object[] { Command.DeleteWebDirectory, web_path });
        }

        /// <summary>
        /// Does nothing if the folder already exists.
        /// </summary>
        public void CreateWebDirectory(string web_path)
        {
            this.Run(new object[] { Command.CreateWebDirectory, web_path });
        }

        /// <summary>
        /// Unlike the file read, write and delete commands, the folder commands map a "~" path with
        /// MapPath rather than to the temp folder.
        /// </summary>
        public void RenameWebDirectory(string web_path, string new_web_path)
        {
            this.IsChangeDataQuery = true;
            this.Run(new object[] { Command.RenameWebDirectory, web_path, new_web_path });
        }

        public void RenameWebFile(string web_path, string new_web_path)
        {
            this.IsChangeDataQuery = true;
            this.Run(new object[] { Command.RenameWebFile, web_path, new_web_path });
        }

        public void DeleteWebFile(string web_path)
        {
            this.IsChangeDataQuery = true;
            this.Run(new object[] { Command.DeleteWebFile, web_path });
        }

        /// <summary>
        /// Записать текст в файл (файл создается заново)
        /// </summary>
        public void SetWebFileText(string web_path, string text)
        {
            this.IsChangeDataQuery = true;
            this.Run(new object[] { Command.SetWebFileText, web_path, text });
        }

        /// <summary>
        /// Returns false and creates nothing when the source folder does not exist. Both arguments
        /// may be "~" temp paths.
        /// </summary>
        public bool CompressDirectory(string Path, string file_name)
        {
            return (bool)this.Run(new object[] { Command.CompressDirectory, Path, file_name });
        }

        public string GetBaseHtmlText()
        {
            // Defaults to the page without the master style.
            return GetBaseHtmlText(false);
        }

        public string GetBaseHtmlText(bool with_master_style)
        {
            return (string)this.Run(new object[] { Command.GetBaseHtmlText, with_master_style });
        }

        /// <summary>
        /// Lists only the bare names of files directly in the folder, without their folder part and
        /// without subfolders. A missing folder throws from Directory.GetFiles.
        /// </summary>
        private List<string> GetWebDirectoryFilesLocal(string web_path)
        {
            string root = System.Web.HttpContext.Current.Server.MapPath("/");
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            List<string> ls = new List<string>();
            string[] files = Directory.GetFiles(local_path);

            foreach (string d in files)
            {
                string n = System.IO.Path.GetFileName(d);
                ls.Add(n);
            }

            return ls;

        }

        /// <summary>
        /// Same as the file list, but for the subfolder names directly inside the folder.
        /// </summary>
        private List<string> GetWebDirectoriesLocal(string web_path)
        {
            string root = System.Web.HttpContext.Current.Server.MapPath("/");
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            List<string> ls = new List<string>();
            string[] dirs = Directory.GetDirectories(local_path);

            foreach (string d in dirs)
            {
                string n = System.IO.Path.GetFileName(d);
                ls.Add(n);
            }

            return ls;

        }

        /// <summary>
        /// Reads the whole file as text. StreamReader uses a byte order mark if one is present and
        /// otherwise reads UTF-8.
        /// </summary>
        private string GetWebFileTextLocal(string web_path)
        {
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            
            using (StreamReader fl = new StreamReader(local_path))
                return fl.ReadToEnd();
        }

        private byte[] GetWebFileLocal(string web_path, int start, int len)
        {
            
            string local_path;
            // A "~" prefix sends the path to the temp folder through GetTempLocalPath; other paths
            // are mapped under the web site with MapPath.
            if (web_path.StartsWith("~"))
                local_path = GetTempLocalPath(web_path);
            else
                local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            
            // The whole-file marker from the one-argument GetWebFile.
            if (start == 0 && len == -1)
                return System.IO.File.ReadAllBytes(local_path);
            else
            {
                // FileShare.Read lets other readers open the file during the ranged read.
                using (FileStream fl = System.IO.File.Open(local_path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {

                    int max_len = (int)fl.Length;
                    int buff_len = len;
                    // Clamps the range to the end of the file. For example, a 1000-byte file with
                    // start 900 and len 200 gives 1100, which is not below 1000, so buff_len
                    // becomes 100.
                    if (!((start + len) < max_len)) buff_len = max_len - start;
                    // A start at or past the end, for example 1000 in that file, gives 0 and
                    // returns null. So does len -1 with any start above 0, because 899 is below
                    // 1000 and buff_len stays -1.
                    if (!(buff_len > 0)) return null;

                    fl.Seek(start, SeekOrigin.Begin);

                    byte[] buffer_data = new byte[buff_len];
                    fl.Read(buffer_data, 0, buff_len);
                    return buffer_data;
                }

            }
        }


        
        /// <summary>
        /// Writes one chunk under the shared lock, resolving the path with the same "~" rule as the
        /// ranged read.
        /// </summary>
        private bool SetWebFileLocal(string web_path, byte[] buff, int pos)
        {

            string local_path;
            if (web_path.StartsWith("~"))
                local_path = GetTempLocalPath(web_path);
            else
                local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            lock (lock_SetWebFileLocal)
            {
                // Pos 0 opens with Create, which makes or truncates the file; any other pos opens
                // with Append. FileShare.ReadWrite lets other handles keep the file open while the
                // chunk is written.
                using (FileStream fl = System.IO.File.Open(local_path, pos == 0 ? FileMode.Create : FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {

                    // An empty chunk still opens the file, so pos 0 truncates it, but nothing is
                    // written.
                    if (buff.Length > 0)
                    {
                        if (pos > 0) fl.Seek(pos, SeekOrigin.Begin);
                        fl.Write(buff, 0, buff.Length);
                        fl.Flush();
                    }

                }
                // True comes back whenever no exception is raised; failures surface as exceptions,
                // never as false.
                return true;
            }
        }

        /// <summary>
        /// Applies the same "~"-to-temp rule that the chunk and delete methods write out inline;
        /// the text-write and zip commands use it.
        /// </summary>
        private static string GetLocalPath(string web_path)
        {
            if (web_path.StartsWith("~"))
                return GetTempLocalPath(web_path);
            return System.Web.HttpContext.Current.Server.MapPath(web_path);
        }

        private void SetWebFileTextLocal(string web_path, string text)
        {
            string local_path = GetLocalPath(web_path);
            lock (lock_SetWebFileLocal)
            {
                // Append false overwrites the file, and UTF8Encoding(false) writes no byte order
                // mark.
                using (StreamWriter fl = new StreamWriter(local_path, false, new System.Text.UTF8Encoding(false)))
                    fl.Write(text ?? "");
            }
        }

        /// <summary>
        /// Упаковывает папку (со вложенными) в zip-архив file_name
        /// </summary>
        private bool CompressDirectoryLocal(string web_path, string file_name)
        {
            string local_path = GetLocalPath(web_path);
            string zip_path = GetLocalPath(file_name);
            if (!Directory.Exists(local_path))
                return false;
            // Recursion is on and the file filter is null, so files in all subfolders are added.
            new ICSharpCode.SharpZipLib.Zip.FastZip().CreateZip(zip_path, local_path, true, null);
            return true;
        }

        private void DeleteWebFileLocal(string web_path)
        {
            string local_path;
            if (web_path.StartsWith("~"))
                local_path = GetTempLocalPath(web_path);
            else
                local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            // A missing file is ignored, not treated as an error.
            if (System.IO.File.Exists(local_path))
                System.IO.File.Delete(local_path);
        }

        private void DeleteWebDirectoryLocal(string web_path)
        {
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            // The recursive delete removes the folder's files and subfolders with it.
            if (Directory.Exists(local_path))
                Directory.Delete(local_path, true);
        }

        private void CreateWebDirectoryLocal(string web_path)
        {
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);

            if (!Directory.Exists(local_path))
                Directory.CreateDirectory(local_path);
        }

        private void RenameWebDirectoryLocal(string web_path, string new_web_path)
        {
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);
            string new_local_path = System.Web.HttpContext.Current.Server.MapPath(new_web_path);

            // Directory.Move throws when the source is missing or the target already exists.
            Directory.Move(local_path, new_local_path);
        }

        private void RenameWebFileLocal(string web_path, string new_web_path)
        {
            string local_path = System.Web.HttpContext.Current.Server.MapPath(web_path);
            string new_local_path = System.Web.HttpContext.Current.Server.MapPath(new_web_path);

            // File.Move throws when the source is missing or the target already exists.
            System.IO.File.Move(local_path, new_local_path);
        }

        /// <summary>
        /// Runs a page through Server.Execute and returns the output written to the StringWriter.
        /// </summary>
        private string GetBaseHtmlTextLocal(bool with_master_style)
        {
            string s = "";
            using(StringWriter sw = new StringWriter())
            {
                // The master-style page runs with preserveForm false, so the current request's
                // Form and QueryString collections are cleared for it; the other page runs with
                // true and keeps them.
                if (with_master_style)
                    System.Web.HttpContext.Current.Server.Execute("PageForDesignWithMaster.aspx", sw, false);
                else
                    System.Web.HttpContext.Current.Server.Execute("PageForDesign.aspx", sw, true);

                s = sw.ToString();
            }
            return s;
        }

        private static string GetTempLocalPath(string web_path)
        {
            string base_path = System.IO.Path.GetFullPath(System.IO.Path.GetTempPath());
            // The trailing separator stops the prefix test below from accepting a sibling folder
            // whose name only begins with the temp folder's name, for example Temp2 next to Temp.
            if (!base_path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                base_path += System.IO.Path.DirectorySeparatorChar;

            // Combine treats "~" as an ordinary folder name, so "~/a.txt" lands in a folder named
            // "~" inside the temp folder. GetFullPath then resolves any ".." parts.
            string local_path = System.IO.Path.GetFullPath(System.IO.Path.Combine(base_path, web_path));
            // Any result outside the temp folder, for example from "~/../../x", throws
            // UnauthorizedAccessException. The comparison ignores case.
            if (!local_path.StartsWith(base_path, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Недопустимый путь");

            return local_path;
        }

        
    }

    /// <summary>
    /// «аказчик
    /// </summary>
    [Serializable]
    public class CertificateOwner : BaseObject
    {
        public override string ObjectType { get { return "CertificateOwner"; } }
        /// <summary>
        /// Built from ObjectType, giving "CertificateOwnerTable".
        /// </summary>
        public override string TableName { get { return this.ObjectType + "Table"; } }

        #region строковые идентификаторы полей и свзанных объектов

        /// <summary>
        /// These keys are used for the Fields entries, in GetFiledType, in the attribute list and
        /// in the key names. Renaming one changes which entry every reader and writer looks up.
        /// </summary>
        public const string aID = "ID";
        public const string aCertificateQuery = "CertificateQuery";
        public const string aFullName = "FullName";
        public const string aPost = "Post";
        public const string aMail = "Mail";
        public const string aPasportSerial = "PasportSerial";
        public const string aPasportNumber = "PasportNumber";
        public const string aPasportPutDate = "PasportPutDate";
        public const string aPasportPutOwner = "PasportPutOwner";
        public const string aEnable = "Enable";

        #endregion
        
        #region —тандартные методы
        /// <summary>
        /// ID and CertificateQuery map to Int, PasportPutDate to DateTime and Enable to Bit; every
        /// other name, unknown ones included, maps to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int;
            if (name == aCertificateQuery) return SqlDbType.Int;
            if (name == aPasportPutDate) return SqlDbType.DateTime;
            if (name == aEnable) return SqlDbType.Bit;
            return SqlDbType.VarChar;
        }

        public override string PrimaryKeyName { get { return aID; } }
        /// <summary>
        /// CertificateQuery is the parent key; it is the int field read below.
        /// </summary>
        public override string ParentKeyName { get { return aCertificateQuery; } }

        /// <summary>
        /// Public and static, so all instances share one collection, filled once by the static
        /// constructor. Assigning to it changes AllAttributes for every CertificateOwner.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        public override AttributesCollection AllAttributes
        {
            get
            {
                return _AllAttributes;
            }
        }

        /// <summary>
        /// Runs before the type is first used, so AllAttributes is never null when an instance
        /// reads it.
        /// </summary>
        static CertificateOwner()
        {
            _AllAttributes = AttributesCollection.Create(
           aID,
           aCertificateQuery,
           aFullName,
           aPost,
           aMail,
           aPasportSerial,
           aPasportNumber,
           aPasportPutDate,
           aPasportPutOwner,
           aEnable
           );
        }

        public static Type TypeObject
        {
            get
            {
                return typeof(CertificateOwner);
            }
        }

        public static CertificateOwner CreateInstance()
        {
            // Starts with no entries, so every getter returns its missing-field default.
            CertificateOwner content = new CertificateOwner();


            return content;

        }

        public static CertificateOwner Fetch(object primaryKey)
        {
            // Loads by primary key through BaseObject.Fetch. The cast throws if a different type
            // comes back.
            return (CertificateOwner)BaseObject.Fetch(typeof(CertificateOwner), primaryKey);
        }

        public static CertificateOwner Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            // Same as the other overload, and also passes returnAttributes to BaseObject.Fetch.
            return (CertificateOwner)BaseObject.Fetch(typeof(CertificateOwner), primaryKey, returnAttributes);
        }

        #endregion


        #region простые атрибуты

        
        public CertificateOwner() : base() { }
        public CertificateOwner(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// ‘актически айдишник
        /// </summary>
        public int ID
        {
            get
            {
                // Read-only; returns -1 while no ID entry exists, as on an object fresh from
                // CreateInstance.
                if (!this.Fields.ContainsKey(aID)) return -1;
                return (int)this.Fields[aID];
            }
        }

        /// <summary>
        /// «апрос сертификата
        /// </summary>
        public int CertificateQuery
        {
            get
            {
                // A missing entry reads as 0.
                if (!this.Fields.ContainsKey(aCertificateQuery)) return 0;
                return (int)this.Fields[aCertificateQuery];
            }
            set
            {
                // Every setter in this class stores the value and then flags the field as modified
                // with SetFieldModif.
                this.SetField(aCertificateQuery, value);
                this.SetFieldModif(aCertificateQuery, true);
            }
        }

        /// <summary>
        /// ‘ИО владельца сертификата
        /// </summary>
        public string FullName
        {
            get
            {
                // The string getters return null for a missing entry and read through the indexer,
                // while the value-type getters read Fields directly.
                if (!this.Fields.ContainsKey(aFullName)) return null;
                return (string)this[aFullName];
            }
            set
            {
                this.SetField(aFullName, value);
                this.SetFieldModif(aFullName, true);
            }
        }

        /// <summary>
        /// ƒолжность
        /// </summary>
        public string Post
        {
            get
            {
                if (!this.Fields.ContainsKey(aPost)) return null;
                return (string)this[aPost];
            }
            set
            {
                this.SetField(aPost, value);
                this.SetFieldModif(aPost, true);
            }
        }

        /// <summary>
        /// E-Mail
        /// </summary>
        public string Mail
        {
            get
            {
                if (!this.Fields.ContainsKey(aMail)) return null;
                return (string)this[aMail];
            }
            set
            {
                this.SetField(aMail, value);
                this.SetFieldModif(aMail, true);
            }
        }

        /// <summary>
        /// - серии паспорта
        /// </summary>
        public string PasportSerial
        {
            get
            {
                if (!this.Fields.ContainsKey(aPasportSerial)) return null;
                return (string)this[aPasportSerial];
            }
            set
            {
                this.SetField(aPasportSerial, value);
                this.SetFieldModif(aPasportSerial, true);
            }
        }

        /// <summary>
        /// номер паспорта
        /// </summary>
        public string PasportNumber
        {
            get
            {
                if (!this.Fields.ContainsKey(aPasportNumber)) return null;
                return (string)this[aPasportNumber];
            }
            set
            {
                this.SetField(aPasportNumber, value);
                this.SetFieldModif(aPasportNumber, true);
            }
        }

        /// <summary>
        /// ¬ыдан дата
        /// </summary>
        public DateTime PasportPutDate
        {
            get
            {
                // A missing date reads as the inherited EmptyDateTime.
                if (!this.Fields.ContainsKey(aPasportPutDate)) return EmptyDateTime;
                return (DateTime)this.Fields[aPasportPutDate];
            }
            set
            {
                this.SetField(aPasportPutDate, value);
                this.SetFieldModif(aPasportPutDate, true);
            }
        }

        /// <summary>
        /// ¬ыдан кем
        /// </summary>
        public string PasportPutOwner
        {
            get
            {
                if (!this.Fields.ContainsKey(aPasportPutOwner)) return null;
                return (string)this[aPasportPutOwner];
            }
            set
            {
                this.SetField(aPasportPutOwner, value);
                this.SetFieldModif(aPasportPutOwner, true);
            }
        }

        /// <summary>
        /// ¬кл ли
        /// </summary>
        public bool Enable
        {
            get
            {
                // A missing entry reads as true, so the owner counts as enabled until the field is
                // set.
                if (!this.Fields.ContainsKey(aEnable)) return true;
                return (bool)this.Fields[aEnable];
            }
            set
            {
                this.SetField(aEnable, value);
                this.SetFieldModif(aEnable, true);
            }
        }

        #endregion
    }

    /// <summary>
    /// «аказчик
    /// </summary>
    [Serializable]
    public class EcpRequestOwner : BaseObject
    {
        /// <summary>
        /// The setters in this class go straight through the indexer, without the SetFieldModif
        /// call that CertificateOwner makes.
        /// </summary>
        public override string ObjectType { get { return "EcpRequestOwner"; } }
        public static Type TypeObject { get { return typeof(EcpRequestOwner); } }
        public static string EntryName { get { return "EcpRequestOwner"; } }

        public const string aID = "ID";
        public const string aEcpRequest = "EcpRequest";
        public const string aEcpOwnerName = "EcpOwnerName";
        public const string aEcpOwnePersonally = "EcpOwnePersonally";
        public const string aEcpOwnePost = "EcpOwnePost";
        public const string aEcpOwneUserUc = "EcpOwneUserUc";
        public const string aEcpOwnerEMail = "EcpOwnerEMail";

        public EcpRequestOwner() : base() { }
        public EcpRequestOwner(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int ID
        {
            get
            {
                // If the indexer yields null, ID is -1; otherwise the value is unboxed from
                // Fields.
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }

        public EcpRequest EcpRequest
        {
            get 
            {
                // The as cast gives null when the linked value is absent or is not an EcpRequest.
                return GetLinkField(aEcpRequest) as EcpRequest;
            }
            set
            {
                // Stores the object itself under the key.
                this[aEcpRequest] = value;    
            }
        }

        public string EcpOwnerName
        {
            get { return (string)this[aEcpOwnerName]; }
            set { this[aEcpOwnerName] = value; }
        }

        public string EcpOwnePost
        {
            get { return (string)this[aEcpOwnePost]; }
            set { this[aEcpOwnePost] = value; }
        }

        
        public string EcpOwnerEMail
        {
            get { return (string)this[aEcpOwnerEMail]; }
            set { this[aEcpOwnerEMail] = value; }
        }
        public bool EcpOwnePersonally
        {
            // The bool getters unbox the Fields entry with no default, so the entry must be
            // present and hold a bool before it is read.
            get { return (bool)Fields[aEcpOwnePersonally]; }
            set { this[aEcpOwnePersonally] = value; }
        }

        public bool EcpOwneUserUc
        {
            get { return (bool)Fields[aEcpOwneUserUc]; }
            set { this[aEcpOwneUserUc] = value; }
        }


    }

    /// <summary>
    /// „етки и печати
    /// </summary>
    [Serializable]
    public class EcpPrice : BaseObject
    {
        public override string ObjectType { get { return "EcpPrice"; } }
        public static Type TypeObject { get { return typeof(EcpPrice); } }
        public static string EntryName { get { return "EcpPrice"; } }

        public const string aID = "ID";
        public const string aName = "Name";
        public const string aSum = "Sum";
        public const string aSumUC = "SumUC";
        public const string aSumTORBETRA = "SumTORBETRA";

        public const string aEcpPriceUCRegions = "EcpPriceUCRegions";
        public const string aUserLink = "UserLink";
        public const string aUserUC = "UserUC";

        public EcpPrice() : base() { }
        public EcpPrice(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int ID
        {
            get
            {
                // Same -1 rule as the other ID getters.
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }

        public string Name
        {
            get { return (string)this[aName]; }
            set { this[aName] = value; }
        }

        public decimal Sum
        {
            // The decimal getters unbox Fields directly. The entry must hold a decimal, because a
            // boxed int or double fails the cast.
            get { return (decimal)Fields[aSum]; }
            set { this[aSum] = value; }
        }

        public decimal SumTORBETRA
        {
            get { return (decimal)Fields[aSumTORBETRA]; }
            set { this[aSumTORBETRA] = value; }
        }

        public decimal SumUC
        {
            get { return (decimal)Fields[aSumUC]; }
            set { this[aSumUC] = value; }
        }

        public User UserUC
        {
            // The as cast gives null unless the linked value is a User.
            get { return GetLinkField(aUserUC) as User; }
            set { this[aUserUC] = value; }
        }

        public int UserLink
        {
            // A plain int, unlike the linked User in UserUC.
            get { return (int)Fields[aUserLink]; }
            set { this[aUserLink] = value; }
        }


    }

    /// <summary>
    /// Stores two versions of an image; each setter decodes the input, rescales it and re-encodes
    /// it through ImageTools.
    /// </summary>
    [Serializable]
    public class Price2Image : BaseObject
    {
        public override string ObjectType { get { return "Price2Image"; } }
        public static Type TypeObject { get { return typeof(Price2Image); } }
        public static string EntryName { get { return "Price2Image"; } }

        public const string aID = "ID";
        public const string aImagePreview = "ImagePreview";
        public const string aImageLarge = "ImageLarge";

        public Price2Image() : base() { }
        public Price2Image(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int ID
        {
            get
            {
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }

        public byte[] ImagePreview
        {
            get 
            {
                // Returns null while no preview is stored.
                if (!this.Fields.ContainsKey(aImagePreview)) return null;

                return (byte[])this.Fields[aImagePreview];
            }
            set 
            {
                byte[] preview = value;

                // Null or empty input is stored unchanged. Anything else is scaled to fit 75 by 75
                // with its proportions kept, then re-encoded at quality 100.
                if (value != null && value.Length > 0)
                {
                    Image image = ImageTools.GetImageByBytes(preview);
                 
                    Image simage = ImageTools.ScaleImageWithProportion(75, 75, image);

                    // The source is disposed once the scaled copy exists, and the copy is disposed
                    // after encoding, so neither image lives past the setter.
                    image.Dispose();
                    image = simage;

                    preview = ImageTools.GetImageBytesWithJpegQuality(image, 100);
                    image.Dispose();
                }
                this[aImagePreview] = preview;
            }
        }

        public byte[] ImageLarge
        {
            get
            {
                if (!this.Fields.ContainsKey(aImageLarge)) return null;
                return (byte[])this.Fields[aImageLarge];
            }
            set
            {
                byte[] large = value;

                if (value != null && value.Length > 0)
                {
                    Image image = ImageTools.GetImageByBytes(large);

                    Image simage;

                    // Images wider or taller than 256 are scaled to fit 256 by 256. Smaller ones
                    // are redrawn at their own size, so every stored large image is re-encoded.
                    if (image.Width > 256 || image.Height > 256)
                    {
                        simage = ImageTools.ScaleImageWithProportion(256, 256, image);
                        image.Dispose();
                        image = simage;
                    }
                    else
                    {
                        simage = ImageTools.ScaleImageWithProportion(image.Width, image.Height, image);
                        image.Dispose();
                        image = simage;
                    }

                    // Both versions are encoded with quality 100.
                    large = ImageTools.GetImageBytesWithJpegQuality(image, 100);
                    image.Dispose();
                }
                this[aImageLarge] = large;
            }
        }
    }

    [Serializable]
    public class CRM_ClientPriceFoundation : BaseObject
    {
        public const int iТелемаркетолог = 1;
        public const int iВеб_сайт = 2;
        public const int iСобственный = 3;

        public override string ObjectType { get { return "CRM_ClientPriceFoundation"; } }
        public static Type TypeObject { get { return typeof(CRM_ClientPriceFoundation); } }
        public static string EntryName { get { return "CRM_ClientPriceFoundation"; } }

        public CRM_ClientPriceFoundation() : base() { }
        public CRM_ClientPriceFoundation(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public const string aID = "ID";
        public const string aName = "Name";

        public int ID
        {
            get
            {
                // A missing ID reads as 0 here, whereas the other ID getters in this file use -1.
                if (GetField(aID) == null) return 0;
                return (int)Fields[aID];
            }
        }

        public string Name
        {
            get
            {
                // The GetField check returns null for a missing name before the indexer is read.
                if (GetField(aName) == null) return null;
                return (string)this[aName];
            }
            set
            {
                this[aName] = value;
            }
        }


    }

    [Serializable]
    public class ClientOwner : BaseObject
    {
        public override string ObjectType { get { return "ClientOwner"; } }
        public static Type TypeObject { get { return typeof(ClientOwner); } }
        public static string EntryName { get { return "ClientOwner"; } }

        public const string aID = "ID";
        public const string aClient = "Client";
        public const string aName = "Name";
        public const string aPersonally = "Personally";
        public const string aPost = "Post";
        public const string aUserUc = "UserUc";

        

        public ClientOwner() : base() { }
        public ClientOwner(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public const string aEMail = "EMail";
        


        public int ID
        {
            get
            {
                if (this[aID] == null) return -1;
                return (int)Fields[aID];
            }
        }

        public Client Client
        {
            // The as cast gives null unless the linked value is a Client.
            get { return GetLinkField(aClient) as Client;; }
            set { this[aClient] = value; }
        }

        public string Name
        {
            get { return (string)this[aName]; }
            set { this[aName] = value; }
        }
        public string Post
        {
            get { return (string)this[aPost]; }
            set { this[aPost] = value; }
        }
        public string EMail
        {
            get { return (string)this[aEMail]; }
            set { this[aEMail] = value; }
        }
        public bool Personally
        {
            // The bool getters unbox Fields with no default, so the entries must be present.
            get { return (bool)Fields[aPersonally]; }
            set { this[aPersonally] = value; }
        }
        
        public bool UserUc
        {
            get { return (bool)Fields[aUserUc]; }
            set { this[aUserUc] = value; }
        }
        
    }

    

    [Serializable]
    public class MonitoringUserCard : BaseObject
    {
        public static string EntryName { get { return "MonitoringUserCard"; } }
        public override string ObjectType { get { return "MonitoringUserCard"; } }

        public const string aID = "ID";
        public const string aUser = "User";
        public const string aCompanyName = "CompanyName";
        public const string aAccountNumber = "AccountNumber";
        public const string aInvoiceDate = "InvoiceDate";
        public const string aSum = "Sum";
        public const string aUnitSum = "UnitSum";
        public const string aState = "State";
        public const string aRegion = "Region";
        public const string aUnitCount  = "UnitCount";
        public const string aPaidDate = "PaidDate";
        public const string aManagerUser = "ManagerUser";

        public MonitoringUserCard() : base() { }
        public MonitoringUserCard(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Every accessor casts the indexer value in one line, with no missing-field defaults. ID,
        /// InvoiceDate, Sum, UnitSum, UnitCount and PaidDate throw if the indexer yields null,
        /// while the linked objects come back null through as.
        /// </summary>
        public int ID { get { return (int)this[aID]; } set { this[aID] = value; } }
        public User User { get { return GetLinkField(aUser) as User; } set { this[aUser] = value; } }
        public string CompanyName { get { return (string)this[aCompanyName]; } set { this[aCompanyName] = value; } }
        public string AccountNumber { get { return (string)this[aAccountNumber]; } set { this[aAccountNumber] = value; } }
        public DateTime InvoiceDate { get { return (DateTime)this[aInvoiceDate]; } set { this[aInvoiceDate] = value; } }
        public decimal Sum { get { return (decimal)this[aSum]; } set { this[aSum] = value; } }
        public decimal UnitSum { get { return (decimal)this[aUnitSum]; } set { this[aUnitSum] = value; } }
        public MonitoringUserCardState State { get { return GetLinkField(aState) as MonitoringUserCardState; } set { this[aState] = value; } }
        public Region00 Region { get { return GetLinkField(aRegion) as Region00; } set { this[aRegion] = value; } }
        public int UnitCount { get { return (int)this[aUnitCount]; } set { this[aUnitCount] = value; } }
        public DateTime PaidDate { get { return (DateTime)this[aPaidDate]; } set { this[aPaidDate] = value; } }
        public User ManagerUser { get { return GetLinkField(aManagerUser) as User; } set { this[aManagerUser] = value; } }

            
    }

    [Serializable]
    public class SaleCommission : BaseObject
    {
        public static string EntryName { get { return "SaleCommission"; } }
        public override string ObjectType { get { return "SaleCommission"; } }

        public const string aID = "ID";
        public const string aAdressCommission = "AdressCommission";
        public const string aChairmanCommisson = "ChairmanCommisson";
        public const string aMemberCommisson = "MemberCommisson";

        public SaleCommission() : base() { }
        public SaleCommission(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public int ID
        {
            get
            {
                // Unboxes the indexer value with no default, so ID must be set or loaded before it
                // is read.
                return (int)this[aID];
            }
            set
            {
                this[aID] = value;
            }
        }

        public string AdressCommission
        {
            get
            {
                // The string fields cast the indexer value, so a missing entry reads as null only
                // if the indexer yields null.
                return (string)this[aAdressCommission];
            }
            set
            {
                this[aAdressCommission] = value;
            }
        }

        public string ChairmanCommisson
        {
            get
            {
                return (string)this[aChairmanCommisson];
            }
            set
            {
                this[aChairmanCommisson] = value;
            }
        }
        
        public string MemberCommisson
        {
            get
            {
                return (string)this[aMemberCommisson];
            }
            set
            {
                this[aMemberCommisson] = value;
            }
        }
    }
}
