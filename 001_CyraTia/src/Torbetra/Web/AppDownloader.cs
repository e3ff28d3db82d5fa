/*
 * Installs a ClickOnce-style application by hand. It fetches the deployment file named by
 * ApplicationFileName from ApplicationUri and reads the available and minimum versions, the
 * .deploy mapping flag and the application manifest path. It then fetches that manifest and every
 * file the manifest lists into TargetDirectory, recreating the relative folders. Download runs
 * these steps in order: GetDistributivFiles fills distr_files, which DownloadFiles then walks.
 * Each remote-derived path must resolve inside the target directory before it is written.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.IO;
using System.Net;

namespace Torbetra.Web
{
    /// <summary>
    /// Класс загрузки ClickOnce приложения
    /// </summary>
    public class AppDownloader
    {
        /// <summary>
        /// Событие загрузки приложения
        /// </summary>
        public event ProgressHandle Progress;
        /// <summary>
        /// Прототип обработчика загрузки приложения
        /// </summary>
        public delegate void ProgressHandle(float progress, string comment);

        /// <summary>
        /// These fields are set once by the constructor, which does not check them. Download and
        /// CheckForDetailedUpdate reject null or empty values before any network access.
        /// </summary>
        private string strApplicationUri;
        private string strApplicationFileName;
        private string strTargetDirectory;

        /// <summary>
        /// Raises Progress only when a handler is attached, so callers may use the class without
        /// subscribing.
        /// </summary>
        private void OnProgress(float progress, string comment)
        {
            if (Progress == null) return;
            Progress(progress, comment);
        }

        /// <summary>
        /// список файлов дистрибутива
        /// </summary>
        private  List<string> distr_files = new List<string>();
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="ApplicationUri">Адрес сайта где находиться программа</param>
        /// <param name="ApplicationFileName">Имя запускаемого файла приложения (*.appref-ms)</param>
        /// <param name="TargetDirectory">Целевая директория</param>
        public AppDownloader(string ApplicationUri, string ApplicationFileName, string TargetDirectory)        
        {
            strApplicationUri = ApplicationUri;
            strApplicationFileName = ApplicationFileName;
            strTargetDirectory = TargetDirectory;
        }

        /// <summary>
        /// Загружает приложение
        /// </summary>
        /// <param name="strError"></param>
        /// <returns></returns>
        public bool Download(out string strError)
        {
            // strError doubles as a log. On success it is not null but holds the versions,
            // manifest path, entry point and file list appended below.
            strError = null;

            try
            {

                OnProgress(0f, "Загрузка начата");
                if (string.IsNullOrEmpty(strApplicationUri) || string.IsNullOrEmpty(strApplicationFileName) ||
                    string.IsNullOrEmpty(strTargetDirectory))
                {
                    strError = "Не верные входные данные";
                    return false;
                }
                //cgоздаем клиента
                WebClient wc = new WebClient();
                //для винды не важно, а для линя пигодиться чтоб везде интернет был гарантирован
                wc.Proxy = WebRequest.DefaultWebProxy;
                //создаем полный путь к файлу манифеста
                string manifest_localFullPath = strTargetDirectory + @"\" + strApplicationFileName;
                // The progress steps before the file downloads are fixed: 0.005 before the
                // deployment file is fetched, 0.01 once it is saved and 0.02 after the manifest.
                // The range from 0.02 to 1 is left for the distribution files.
                OnProgress(0.5f/100f, strApplicationFileName);
                //зачитываем его на диск по интернету
                try
                {
                    // The deployment file is saved into the target directory under its own name,
                    // replacing any earlier copy.
                    wc.DownloadFile(strApplicationUri + "/" + strApplicationFileName, manifest_localFullPath);
                }
                catch (Exception ex)
                {
                    strError = ex.ToString();
                    return false;
                }
                OnProgress(1f/100f, strApplicationFileName);
                //зачитываем информацию об этом файле
                string strMinimumRequiredVersion = null,
                    strAvailableVersion = null,
                    strManifestPath = null;

                bool bMapFileExtensions = false;
                // Missing elements or attributes do not fail this step. They leave the outputs
                // null or false.
                if (!ReadApplicationInfo(manifest_localFullPath, out strAvailableVersion, out strMinimumRequiredVersion,
                    out strManifestPath, out bMapFileExtensions, out strError))
                {
                    return false;
                }
                // On this path ReadApplicationInfo left strError null, and concatenating null with
                // a string yields just the appended text, so the log starts here.
                strError += "availableVersion: " + strAvailableVersion + "\n";
                strError += "minimumRequiredVersion: " + strMinimumRequiredVersion + "\n";
                strError += "manifestPath: " + strManifestPath + "\n";



                //директория данного файла
                string manifestLocalDir = System.IO.Path.GetDirectoryName(strManifestPath);
                //создаем полное имя манифеста
                string manifestFullPath = strTargetDirectory + @"\" + strManifestPath;
                // The codebase comes from a downloaded file. A value such as "..\x.manifest"
                // resolves outside the target directory and stops the run before the manifest is
                // fetched.
                if (!IsInsideTargetDirectory(manifestFullPath))
                {
                    strError = "Недопустимый путь: " + strManifestPath;
                    return false;
                }
                
                //качаем манифест
                try
                {
                    OnProgress(1f / 100f, strManifestPath);
                    // Creates the manifest's relative folder first, because WebClient.DownloadFile
                    // needs the destination folder to exist.
                    Directory.CreateDirectory(strTargetDirectory + @"\" + manifestLocalDir);                    
                    string itemSource = strApplicationUri + "/" + strManifestPath;
                    // Backslashes in the codebase become URL slashes. For example, "Application
                    // Files\App_1_0\App.exe.manifest" is fetched from ApplicationUri +
                    // "/Application Files/App_1_0/App.exe.manifest".
                    itemSource = itemSource.Replace(@"\", "/");
                    wc.DownloadFile(
                        itemSource,
                        manifestFullPath
                        );
                    OnProgress(2f / 100f, strManifestPath);
                }
                catch (Exception ex)
                {
                    strError = ex.ToString();
                    return false;
                }

                
                //выбираем по манифесту DLL
                string EntryPoint = null;
                // The entry point and file names come back relative to the target directory, each
                // prefixed with the manifest's folder.
                if (!GetDistributivFiles(manifestFullPath, manifestLocalDir, out EntryPoint, out strError))
                {
                    return false;
                }
                strError += "entryPoint: " + EntryPoint + "\n\n";
                strError += "Files:\n";
                foreach (string f in distr_files)
                {
                    strError += f + "\n";
                }
                // The same WebClient, with its proxy setting, is reused for every distribution
                // file.
                if (!DownloadFiles(bMapFileExtensions, wc, ref strError))
                {
                    return false;
                }
                return true;
            }
            finally
            {
                // Runs on every exit, including failures and exceptions, so a handler always sees
                // -1 last. That value is outside the 0–1 range used for all other reports.
                OnProgress(-1, "Загрузка завершилась");
            }
        }

        /// <summary>
        /// Проверяет обновления для приложения 
        /// </summary>
        /// <param name="s_availableVersion">Версия доступная на сайте</param>
        /// <param name="s_minimumRequiredVersion">Минимальная версия программы</param>
        /// <param name="strError"></param>
        /// <returns></returns>
        public bool CheckForDetailedUpdate(out string s_availableVersion, out string s_minimumRequiredVersion, out string strError)
        {
            // Only reads and returns the advertised versions. Nothing here compares them with an
            // installed version, and no Progress events are raised.
            strError = null;
            s_minimumRequiredVersion = null;
            s_availableVersion = null;

            if (string.IsNullOrEmpty(strApplicationUri) || string.IsNullOrEmpty(strApplicationFileName) ||
                string.IsNullOrEmpty(strTargetDirectory))
            {
                strError = "Не верные входные данные";
                return false;
            }
            //cgоздаем клиента
            WebClient wc = new WebClient();
            //для винды не важно, а для линя пигодиться чтоб везде интернет был гарантирован
            wc.Proxy = WebRequest.DefaultWebProxy;
            //создаем полный путь к файлу манифеста
            string manifest_localFullPath = strTargetDirectory + @"\" + strApplicationFileName;
            try
            {
                // Like Download, this saves the deployment file into the target directory,
                // replacing any earlier copy.
                wc.DownloadFile(strApplicationUri + "/" + strApplicationFileName, manifest_localFullPath);
            }
            catch (Exception ex)
            {
                strError = ex.ToString();
                return false;
            }
            //зачитываем информацию 
            string strManifestPath = null;
            bool bMapFileExtensions = false;
            if (!ReadApplicationInfo(manifest_localFullPath, out s_availableVersion, out s_minimumRequiredVersion,
                out strManifestPath, out bMapFileExtensions, out strError))
            {
                return false;
            }
            // On success strError carries the two versions as text rather than staying null.
            strError += "availableVersion: " + s_availableVersion + "\n";
            strError += "minimumRequiredVersion: " + s_minimumRequiredVersion + "\n";

            return true;
        }

        /// <summary>
        /// Зачитывает информацию из файла *.appref-ms
        /// </summary>
        /// <param name="file_name">Полное имя файла *.appref-ms</param>
        /// <param name="AvailableVersion">Версия о</param>
        /// <param name="minimumRequiredVersion"></param>
        /// <param name="ManifestPath"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        private bool ReadApplicationInfo(string file_name, out string AvailableVersion,
            out string minimumRequiredVersion, out string ManifestPath, out bool mapFileExtensions, out string strError)
        {
            // All outputs are reset first so every return path leaves them defined. Missing
            // elements or attributes keep these defaults, and the method still returns true.
            bool rc = true;
            minimumRequiredVersion = null;
            AvailableVersion = null;
            ManifestPath = null;
            mapFileExtensions = false;
            strError = null;
            try
            {
                XmlDocument xd = new XmlDocument();
                // With no resolver, loading does not fetch external resources, such as DTDs, that
                // the document refers to.
                xd.XmlResolver = null;
                xd.Load(file_name);
                {
                    // Only the first element with each tag name, in document order, is read. Any
                    // later assemblyIdentity, deployment or dependency elements are ignored.
                    XmlNodeList nodes = xd.GetElementsByTagName("assemblyIdentity");
                    if (nodes.Count > 0)
                    {
                        if (nodes[0].Attributes["version"] != null)
                            AvailableVersion = nodes[0].Attributes["version"].InnerText;
                    }
                }
                {
                    XmlNodeList nodes = xd.GetElementsByTagName("deployment");
                    if (nodes.Count > 0)
                    {
                        if (nodes[0].Attributes["minimumRequiredVersion"] != null)
                            minimumRequiredVersion = nodes[0].Attributes["minimumRequiredVersion"].InnerText;
                        // The comparison ignores case, so "True" also turns on the .deploy suffix.
                        // Any other value leaves the flag false.
                        if (nodes[0].Attributes["mapFileExtensions"] != null)
                            if (nodes[0].Attributes["mapFileExtensions"].InnerText.ToLower() == "true")
                                mapFileExtensions = true;


                    }
                }

                {
                    XmlNodeList nodes = xd.GetElementsByTagName("dependency");
                    if (nodes.Count > 0)
                    {
                        XmlNode node = nodes[0];
                        // The indexer returns the first child element named dependentAssembly. Its
                        // codebase is the manifest path relative to ApplicationUri.
                        XmlNode dependentAssembly = node["dependentAssembly"];
                        if (dependentAssembly != null)
                        {
                            if (dependentAssembly.Attributes["codebase"] != null)
                                ManifestPath = dependentAssembly.Attributes["codebase"].InnerText;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any load or parse failure, such as a missing file or malformed XML, is returned
                // as text instead of being thrown.
                strError = ex.ToString();                
                rc = false;
            }
            return rc;
        }

        /// <summary>
        /// Зачитывает информацию об дистрибутиве из манифеста
        /// </summary>
        /// <param name="manifestFullPath"></param>
        /// <param name="entryPoint"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        private bool GetDistributivFiles(string manifestFullPath, string manifisestLocalDirectory,
            out string entryPoint, out string strError)
        {
            bool rc = true;
            strError = null;
            entryPoint = null;
            // A backslash is appended only for a non-empty folder. A manifest at the root
            // therefore yields bare names such as "App.exe" rather than "\App.exe".
            if (!string.IsNullOrEmpty(manifisestLocalDirectory))
                manifisestLocalDirectory += @"\";
            try
            {
                // Cleared so that repeated Download calls on one instance do not accumulate files
                // from earlier runs.
                distr_files.Clear();
                XmlDocument dom = new XmlDocument();
                dom.XmlResolver = null;
                dom.Load(manifestFullPath);
                //EntryPoint
                {
                    XmlNodeList nodes = dom.GetElementsByTagName("entryPoint");
                    if (nodes.Count > 0)
                    {
                        XmlNode node = nodes[0];
                        XmlNode commandLine = node["commandLine"];
                        if (commandLine != null)
                        {
                            if (commandLine.Attributes["file"] != null)
                            {
                                entryPoint = commandLine.Attributes["file"].InnerText;
                                if (!string.IsNullOrEmpty(entryPoint))
                                {
                                    entryPoint = manifisestLocalDirectory + entryPoint;
                                    // The entry point goes into the list first, ahead of the file
                                    // elements.
                                    distr_files.Add(entryPoint);
                                }                                    
                            }
                        }
                    }
                }
                //file
                {
                    // Every file element in the manifest is taken, in document order. Elements
                    // without a non-empty name attribute are skipped.
                    XmlNodeList nodes = dom.GetElementsByTagName("file");
                    foreach (XmlNode node in nodes)
                    {
                        if (node.Attributes["name"] != null)
                        {
                            string name = node.Attributes["name"].InnerText;
                            if (!string.IsNullOrEmpty(name))
                                distr_files.Add(manifisestLocalDirectory + name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The list may already hold entries added before the exception, but Download stops
                // on false without using them.
                rc = false;
                strError = ex.ToString();
            }
            return rc;
        }

        /// <summary>
        /// Перемещает файлы из дистрибутива в локальную файловую систему
        /// </summary>
        /// <param name="mapFileExtensions">Добавлять или нет к файлам из дистрибутива окончание .deploy</param>
        /// <param name="wc"></param>
        /// <param name="strError"></param>
        /// <returns></returns>
        private bool DownloadFiles(bool mapFileExtensions, WebClient wc, ref string strError)
        {
            bool rc = true;
            try
            {
                // i counts the files started, so progress is reported before each download. With 4
                // files the second reports (2 + 98·2/4)/100 = 0.51, and the last reaches 1.
                int i = 0;
                foreach (string item in distr_files)
                {
                    string itemSource = item;
                    

                    // The .deploy suffix is added only to the remote name. The saved file keeps
                    // the name taken from item.
                    if (mapFileExtensions)
                        itemSource += ".deploy";


                    i = i + 1;
                    OnProgress(((2.0f + 98.0f * i / distr_files.Count) / 100f), item);
                    // The suffixed relative path shares its folder with the saved file, so a name
                    // like "..\..\x.dll" fails this check and ends the loop with false.
                    if (!IsInsideTargetDirectory(strTargetDirectory + @"\" + itemSource))
                    {
                        // Files fetched before this point stay on disk.
                        strError += "Недопустимый путь: " + item;
                        return false;
                    }
                    // For "App_1_0\bin\Lib.dll.deploy" this gives "App_1_0\bin", which is created
                    // under the target directory. A bare file name uses the target directory
                    // itself.
                    string itemTargetDirectory = System.IO.Path.GetDirectoryName(itemSource);
                    if (!string.IsNullOrEmpty(itemTargetDirectory))
                    {
                        itemTargetDirectory = strTargetDirectory + @"\" + itemTargetDirectory;
                        Directory.CreateDirectory(itemTargetDirectory);
                    }
                    else
                        itemTargetDirectory = strTargetDirectory;

                    itemSource = strApplicationUri + "/" + itemSource;
                    itemSource = itemSource.Replace(@"\", "/");

                    // With mapFileExtensions on, "App_1_0\bin\Lib.dll" is fetched from
                    // ApplicationUri + "/App_1_0/bin/Lib.dll.deploy" and saved as Lib.dll in that
                    // folder.
                    string itemPath = itemTargetDirectory + "/" + System.IO.Path.GetFileName(item);

                    wc.DownloadFile(
                        itemSource,
                        itemPath
                        );
                }
            }
            catch (Exception ex)
            {
                // The first failing download ends the loop, and its exception text is appended to
                // the log in strError.
                strError += ex.ToString();
                rc = false;
            }
            return rc;
        }

        private bool IsInsideTargetDirectory(string path)
        {
            // Both paths go through GetFullPath, so ".." segments are collapsed and a relative
            // target is resolved against the current directory. The trailing separator keeps a
            // sibling such as C:\apps2\x from passing as inside C:\apps. The prefix test is
            // ordinal and ignores case.
            string baseDir = Path.GetFullPath(strTargetDirectory).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Загружает файл с сайта
        /// </summary>
        /// <param name="url">Путь к файлу на сайте</param>
        /// <param name="dest">Полный путь к файлу на диске локальной машины</param>
        /// <returns></returns>
        public bool DownloadFile(string url, string dest)
        {
            string error=null;
            try
            {
                // Reports 0 at the start, 0.005 before the transfer and -1 on every exit.
                OnProgress(0f, "Загрузка начата");
                if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(dest))
                {
                    error = "Не верные входные данные";
                    return false;
                }
                //создаем клиента
                WebClient wc = new WebClient();
                //для винды не важно, а для линя пригодиться чтоб везде интернет был гарантирован
                wc.Proxy = WebRequest.DefaultWebProxy;
                OnProgress(0.5f / 100f, url);
                //зачитываем его на диск по интернету
                try
                {
                    // Any exception from the transfer is caught and turned into false, and the
                    // finally block still raises -1.
                    wc.DownloadFile(url, dest);
                }
                catch (Exception ex)
                {
                    error = ex.ToString();
                    return false;
                }
                return true;
            }
            finally
            {
                OnProgress(-1, "Загрузка завершилась");
            }
        }
    }
}
