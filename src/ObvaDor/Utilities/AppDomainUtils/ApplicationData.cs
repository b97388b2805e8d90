/*
 * Builds file and folder paths under the user's roaming application-data folder, creates any
 * missing folders along the way, and settles clashes with existing files according to
 * FileExistsAction. Folder names come from ConfigAppDomain.GetValue, so values stored by
 * ConfigAppDomain.InitAppDomain win and the Resources strings are used only when nothing is
 * stored. The XML helpers first resolve a path this way and then leave the stream work to
 * Serializer, which writes with FileMode.Create and returns null when a read fails. The remaining
 * methods test write access with a throwaway file and add or remove display-name entries in
 * Revit's library path dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ObvaDor.Utilities.SerializationUtils;
using ObvaDor.Utilities.Properties;
using System.Windows;

using Autodesk.Revit.UI;

using ObvaDor.Utilities.XMLUtils;


namespace ObvaDor.Utilities.AppDomainUtils
{
    /// <summary>
    /// All members are static. The clash handling is written out separately in GetFileName,
    /// GetFileNameInToolsFolder, GetFileNameInFolder and GetFullPath, so a change to naming rules
    /// has to be made in each of them.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// None returns the existing path unchanged. Delete removes the existing file.
        /// DeleteOrAddIndex tries to delete and moves to a numbered name only when deletion throws.
        /// AddIndex always moves to the first free numbered name, such as report1.xml or
        /// report2.xml.
        /// </summary>
        public enum FileExistsAction { None = 0, Delete = 1, DeleteOrAddIndex = 2, AddIndex = 3 };
        /// <summary>
        /// Both bool overloads map true to Delete and false to None, so a caller that passes false
        /// gets the existing file's path back untouched.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
        }
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
        }

        /// <summary>
        /// Joins roaming AppData, the product folder and the sub-product folder without creating
        /// anything. The sub-product name is looked up a second time under
        /// ApplicationData_SubProductD11_HACK, and a value stored there replaces the one found
        /// first. For example, product P and sub-product S give &lt;AppData&gt;\P\S.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string sFAMacros_ProductD11_Object = Resources.ApplicationData_ProductD11;
            string sFAMacros_SubProductD11_Object = Resources.ApplicationData_SubProductD11;

            string sFAMacros_ProductD11 = ConfigAppDomain.GetValue("ApplicationData_ProductD11", sFAMacros_ProductD11_Object);
            string sFAMacros_SubProductD11 = ConfigAppDomain.GetValue("ApplicationData_SubProductD11", sFAMacros_SubProductD11_Object);

            sFAMacros_SubProductD11 = ConfigAppDomain.GetValue("ApplicationData_SubProductD11_HACK", sFAMacros_SubProductD11);

            string path = Path.Combine(sFAMacros_ProductD11, sFAMacros_SubProductD11);

            return Path.Combine(sApplicationData, path);
        }

        /// <summary>
        /// Appends folderName to the product/sub-product folder from
        /// GetApplicationDataAndToolFolder() and by default creates it when it is missing; pass
        /// false to get only the path.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = GetApplicationDataAndToolFolder();
            folder = Path.Combine(folder, folderName);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folder))
                InputOutputUtilities.CreateDirectory(folder);

            return folder;

        }

        /// <summary>
        /// Uses the product folder followed by toolName and skips the sub-product level. Unlike the
        /// overload above, folder creation is off by default here.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string sFAMacros_ProductD11_Object = Resources.ApplicationData_ProductD11;
            string sFAMacros_ProductD11 = ConfigAppDomain.GetValue("ApplicationData_ProductD11", sFAMacros_ProductD11_Object);

            string path = Path.Combine(sFAMacros_ProductD11, toolName);

            string fullPath = Path.Combine(sApplicationData, path);

            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(fullPath))
                InputOutputUtilities.CreateDirectory(fullPath);

            return fullPath;
        }

        /// <summary>
        /// Reads no configuration and creates nothing: both names are placed under roaming AppData
        /// exactly as given.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                t4rName,
                toolWithVersionName);
        }


        /// <summary>
        /// Returns the product-level folder, with no sub-product part and no folder creation.
        /// </summary>
        public static string GetApplicationData()
        {
            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string sFAMacros_ProductD11_Object = Resources.ApplicationData_ProductD11;
            string sFAMacros_ProductD11 = ConfigAppDomain.GetValue("ApplicationData_ProductD11", sFAMacros_ProductD11_Object);


            return Path.Combine(sApplicationData, sFAMacros_ProductD11);
        }

        /// <summary>
        /// Resolves FileName under &lt;AppData&gt;\product\sub-product and makes sure its folder
        /// exists before checking for a clash. FileName may carry subfolders: with product P,
        /// sub-product S and FileName a\b.xml, path becomes P\S\a, fileName becomes b.xml, and the
        /// result is &lt;AppData&gt;\P\S\a\b.xml.
        /// </summary>
        public static string GetFileName(string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {


            FileName = StringUtils.PrepareFileName(FileName);

            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);


            string sFAMacros_ProductD11_Object = Resources.ApplicationData_ProductD11;
            string sFAMacros_SubProductD11_Object = Resources.ApplicationData_SubProductD11;

            string sFAMacros_ProductD11 = ConfigAppDomain.GetValue("ApplicationData_ProductD11", sFAMacros_ProductD11_Object);
            string sFAMacros_SubProductD11 = ConfigAppDomain.GetValue("ApplicationData_SubProductD11", sFAMacros_SubProductD11_Object);

            // Applies the same override as GetApplicationDataAndToolFolder(): a value under the
            // _HACK key replaces the sub-product name.
            sFAMacros_SubProductD11 = ConfigAppDomain.GetValue("ApplicationData_SubProductD11_HACK", sFAMacros_SubProductD11);

            string path = Path.Combine(sFAMacros_ProductD11, sFAMacros_SubProductD11);

            string fullPath = Path.Combine(path, FileName);

            // Splitting the combined path again moves any folder part of FileName into path and
            // leaves only the bare name in fileName.
            string fileName = Path.GetFileName(fullPath);

            path = Path.GetDirectoryName(fullPath);

            string fullPathNew = Path.Combine(sApplicationData, path);



            if (!Directory.Exists(fullPathNew))
            {
                // Walks the relative path one backslash-separated segment at a time from AppData
                // downward and creates each level that is missing.
                string[] folders = path.Split(new char[] { '\\' });

                string currentFolder = sApplicationData;

                foreach (string sfolder in folders)
                {
                    currentFolder = Path.Combine(currentFolder, sfolder);

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            // This is the path returned with None, and with any action when no file exists yet.
            string sFullFileName = fullPathNew + "\\" + fileName;

            if (File.Exists(sFullFileName))
            {
                switch (fileExistsAction)
                {

                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFullFileName);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            // A failed deletion is the only route to a numbered name here; if the
                            // delete succeeds, the original name is returned and now points at no
                            // file.
                            File.Delete(sFullFileName);
                        }
                        catch (Exception)
                        {
                            int index = 1;

                            do
                            {
                                // The index goes between the name and the extension with no
                                // separator, and the base name comes from FileName. So a\b.xml
                                // becomes b1.xml, then b2.xml and so on inside the resolved
                                // folder, until a name is free.
                                string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);

                                sFullFileName = Path.Combine(fullPathNew, sFileNameN);

                                index++;
                            }
                            while (File.Exists(sFullFileName));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        // Never deletes: counting from 1, it returns the first numbered name with
                        // no file. For example, it returns data1.xml when only data.xml exists,
                        // and data3.xml when data1.xml and data2.xml also exist.
                        int index2 = 1;

                        do
                        {
                            string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);

                            sFullFileName = Path.Combine(fullPathNew, sFileNameN);


                            index2++;
                        }
                        while (File.Exists(sFullFileName));

                        break;
                }
            }

            return sFullFileName;
        }

        /// <summary>
        /// Uses the local, non-roaming AppData folder and creates Folder level by level beneath it.
        /// Only Delete acts on an existing file; None, DeleteOrAddIndex and AddIndex all return the
        /// existing file's path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {

            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);


            string fullPath = Path.Combine(sApplicationData, Folder);

            if (!Directory.Exists(fullPath))
            {
                string[] folders = Folder.Split(new char[] { '\\' });

                string currentFolder = sApplicationData;

                foreach (string sfolder in folders)
                {
                    // Joins with a literal backslash, matching the backslash split above.
                    currentFolder = currentFolder + "\\" + sfolder;

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }


            string filefullPath = Path.Combine(fullPath, FileName);

            if (File.Exists(filefullPath))
            {
                if (fileExistsAction == ApplicationData.FileExistsAction.Delete)
                {
                    InputOutputUtilities.DeleteFile(filefullPath);
                }

            }

            return filefullPath;
        }

        /// <summary>
        /// Folder is taken as a complete path; nothing from configuration is added to it.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {


            string fullPath = Folder;

            // Folders are created only when Folder itself is missing. The directory part of Folder
            // plus FileName is made in one CreateDirectory call, which also creates intermediate
            // levels, including any subfolders written in FileName.
            if (!Directory.Exists(fullPath))
            {
                string folderPath = Path.GetDirectoryName(fullPath + "\\" + FileName);

                // GetDirectoryName can give null or empty for a root-only path, so this guard is
                // needed before CreateDirectory.
                if (!string.IsNullOrEmpty(folderPath) && !Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
            }


            string filefullPath = fullPath + "\\" + FileName;

            if (File.Exists(filefullPath))
            {
                // Clash handling follows GetFileName, with numbered names placed directly in
                // Folder. For example, a log.txt that cannot be deleted gives log1.txt under
                // DeleteOrAddIndex.
                switch (fileExistsAction)
                {

                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filefullPath);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(filefullPath);
                        }
                        catch (Exception)
                        {
                            int index = 1;

                            do
                            {
                                string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);

                                filefullPath = Path.Combine(fullPath, sFileNameN);

                                index++;
                            }
                            while (File.Exists(filefullPath));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int index2 = 1;

                        do
                        {
                            string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);

                            filefullPath = Path.Combine(fullPath, sFileNameN);


                            index2++;
                        }
                        while (File.Exists(filefullPath));

                        break;
                }
            }

            return filefullPath;
        }

        /// <summary>
        /// Returns just the configured product folder name, not a path, and falls back to the
        /// resource string.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ProductD11", Resources.ApplicationData_ProductD11);
        }

        /// <summary>
        /// Creates FolderName under Folder, one backslash-separated level at a time, and returns
        /// the combined path.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {
            string fullPath = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(fullPath))
            {
                string[] folders = FolderName.Split(new char[] { '\\' });

                string currentFolder = Folder;

                foreach (string sfolder in folders)
                {
                    currentFolder = currentFolder + "\\" + sfolder;

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            return fullPath;
        }

        /// <summary>
        /// Works like GetFileName but stops at the product folder, with no sub-product level.
        /// FileName is used as given, and only the product folder levels are created, not any
        /// folder part inside FileName.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {


            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);


            string sFAMacros_ProductD11_Object = Resources.ApplicationData_ProductD11;

            string sFAMacros_ProductD11 = ConfigAppDomain.GetValue("ApplicationData_ProductD11", sFAMacros_ProductD11_Object);

            string path = Path.Combine(sApplicationData, sFAMacros_ProductD11);

            if (!Directory.Exists(path))
            {
                string[] folders = sFAMacros_ProductD11.Split(new char[] { '\\' });

                string currentFolder = sApplicationData;

                foreach (string sfolder in folders)
                {
                    currentFolder = currentFolder + "\\" + sfolder;

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            string sFullFileName = path + "\\" + FileName;

            if (File.Exists(sFullFileName))
            {
                switch (fileExistsAction)
                {

                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sFullFileName);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(sFullFileName);
                        }
                        catch (Exception)
                        {
                            int index = 1;

                            do
                            {
                                string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);

                                sFullFileName = Path.Combine(path, sFileNameN);

                                index++;
                            }
                            while (File.Exists(sFullFileName));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int index2 = 1;

                        do
                        {
                            string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);

                            sFullFileName = Path.Combine(path, sFileNameN);


                            index2++;
                        }
                        while (File.Exists(sFullFileName));

                        break;
                }
            }

            return sFullFileName;
        }



        /// <summary>
        /// Resolves sFileName under product/sub-product and removes any existing file before the
        /// write. A null object then writes nothing, but by that point the old file has already
        /// been deleted.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string sFullFileName = GetFileName(sFileName, true);

            Serializer.SerializeXml(oSerializationObject, sFullFileName);
        }

        /// <summary>
        /// Takes explicit product and sub-product names instead of configured ones and creates the
        /// folders level by level. It then overwrites any existing file through GetFullPath with
        /// Delete.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {

            string path = Path.Combine(productFolder, subProductFolder);

            string sApplicationData = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string fullPath = Path.Combine(sApplicationData, path);

            if (!Directory.Exists(fullPath))
            {
                string[] folders = path.Split(new char[] { '\\' });

                string currentFolder = sApplicationData;

                foreach (string sfolder in folders)
                {
                    currentFolder = currentFolder + "\\" + sfolder;

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }

            }

            string sFullFileName = GetFullPath(fullPath, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, sFullFileName);
        }

        /// <summary>
        /// Deletes the file that GetFileName(sFileName, true) resolves; resolving the name also
        /// creates the folders.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        /// <summary>
        /// Returns null when no file exists. The lookup uses None, so an existing file is read as
        /// it is, but the folder tree is still created as a side effect. Read errors go to
        /// Serializer's handler and also come back as null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string sFullFileName = GetFileName(sFileName, false);

            if (File.Exists(sFullFileName))
            {
                return Serializer.DeserializeXml(oSerializationClass, sFullFileName, false, false);
            }

            return null;
        }

        /// <summary>
        /// Like the overload above but with explicit folder names; no folders are created here.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);

            string sApplicationData = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string sFullPath = Path.Combine(sApplicationData, path);

            string sFullFileName = GetFullPath(sFullPath, sFileName, FileExistsAction.None);

            if (File.Exists(sFullFileName))
            {
                return Serializer.DeserializeXml(oSerializationClass, sFullFileName, false, false);
            }

            return null;
        }

        /// <summary>
        /// Returns a path only: no folder creation and no clash handling.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);

            string sApplicationData = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string sFullPath = Path.Combine(sApplicationData, path);

            return GetFullPath(sFullPath, sFileName, FileExistsAction.None);
        }



        /// <summary>
        /// The lowest-level clash resolver. It joins folder and FileName with a backslash and
        /// applies fileExistsAction, but creates no folders, so a caller that intends to write must
        /// create folder first.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            string fullPath = folder + "\\" + FileName;

            if (File.Exists(fullPath))
            {
                switch (fileExistsAction)
                {

                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullPath);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(fullPath);
                        }
                        catch (Exception)
                        {
                            int index = 1;

                            do
                            {
                                string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);

                                fullPath = Path.Combine(folder, sFileNameN);

                                index++;
                            }
                            while (File.Exists(fullPath));
                        }

                        break;
                    case ApplicationData.FileExistsAction.AddIndex:
                        int index2 = 1;

                        do
                        {
                            string sFileNameN = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);

                            fullPath = Path.Combine(folder, sFileNameN);


                            index2++;
                        }
                        while (File.Exists(fullPath));

                        break;
                }
            }

            return fullPath;
        }

        /// <summary>
        /// Tries to create, write and delete a throwaway file, and returns false on any exception.
        /// It builds the folder from the Resources names directly, so names stored in the AppDomain
        /// are not consulted. When that folder is missing, it tests the AppData root instead.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {

            string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); string path = Path.Combine(Resources.ApplicationData_ProductD11, Resources.ApplicationData_SubProductD11);

            string fullPath = Path.Combine(sApplicationData, path);

            string filePath = fullPath + "\\test_Permissions.txt";

            if (Directory.Exists(fullPath))
            {
                try
                {


                    using (FileStream fs = new FileStream(filePath, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    File.Delete(filePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {


                filePath = sApplicationData + "\\test_Permissions.txt";

                try
                {


                    using (FileStream fs = new FileStream(filePath, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }
                    File.Delete(filePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }


            }

            return true;
        }


        /// <summary>
        /// Runs the same probe in the given folder. When the folder does not exist, the method
        /// returns true without testing.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {

            string filePath = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {


                    using (FileStream fs = new FileStream(filePath, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    File.Delete(filePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// Wraps the whole lookup, including folder creation, so any exception becomes null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {

            try
            {
                string sFullFileName = GetFileName(sFileName, false);

                if (File.Exists(sFullFileName))
                {
                    return Serializer.DeserializeXml(oSerializationClass, sFullFileName, false, false);
                }

                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads straight from fullPath and returns null when the file is absent;
        /// useCanDeserializeToCheck is passed through to Serializer.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }

            return null;
        }

        /// <summary>
        /// Resolves the same way as GetFileName with None, so it creates the folders but never
        /// touches an existing file.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// The new name is resolved with Delete, so a file already there is removed before the
        /// copy. The old file is deleted only after the copy succeeds. Every exception is
        /// swallowed, so a failed copy leaves the old file in place and the caller gets no signal.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string sFullFileNameOld = GetFileName(pathOld, false);
                string sFullFileNameNew = GetFileName(pathNew, true);

                File.Copy(sFullFileNameOld, sFullFileNameNew);

                File.Delete(sFullFileNameOld);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes to fullPath exactly as given, so its folder must already exist.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Returns a path only; nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder); string sApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            return Path.Combine(sApplicationData, path);
        }


        /// <summary>
        /// Any failure to delete is ignored.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Resolves the destination name under product/sub-product and deletes any existing file
        /// there first. Returns the new full path, or an empty string if the copy throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string filePath = GetFileName(destinationFileName, true);

            try
            {
                File.Copy(sourceFullFileName, filePath);

                return filePath;
            }
            catch
            {

            }

            return string.Empty;
        }

        /// <summary>
        /// First removes the entries for the bare name and its "T4B " and "T4R " forms, then reads
        /// the dictionary again and stores libraryPath under "T4B " + displayName. The loop covers
        /// a "T4B " entry that survived the removal: that entry is replaced only when its path
        /// differs, and the method returns at the first match, so the dictionary is not enumerated
        /// after it changes.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            IDictionary<string, string> allPath = application.ControlledApplication.GetLibraryPaths();

            displayName = "T4B " + displayName;

            foreach (KeyValuePair<string, string> path in allPath)
            {
                if (path.Key.Equals(displayName))
                {
                    if (!path.Value.Equals(libraryPath))
                    {
                        // Removes the exact key/value pair through the ICollection interface
                        // before adding the new pair, because Add throws when the key already
                        // exists.
                        allPath.Remove(path);
                        allPath.Add(displayName, libraryPath);

                        application.ControlledApplication.SetLibraryPaths(allPath);
                    }
                    return;
                }
            }

            // Reached only when no "T4B " entry exists; the whole dictionary is written back in
            // one call.
            allPath.Add(displayName, libraryPath);

            application.ControlledApplication.SetLibraryPaths(allPath);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }
        /// <summary>
        /// Checks three keys, the bare displayName and its "T4B " and "T4R " forms, and removes
        /// those present. It calls SetLibraryPaths only if at least one was removed. Any exception,
        /// including from the Revit calls, is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {

                IDictionary<string, string> allPath = application.ControlledApplication.GetLibraryPaths();
                string pathName = "T4B " + displayName;
                bool update = false;
                if (allPath.ContainsKey(displayName))
                {
                    allPath.Remove(displayName);

                    update = true;
                }

                if (allPath.ContainsKey(pathName))
                {
                    allPath.Remove(pathName);
                    update = true;
                }

                pathName = "T4R " + displayName;

                if (allPath.ContainsKey(pathName))
                {
                    allPath.Remove(pathName);

                    update = true;
                }

                if (update)
                {
                    application.ControlledApplication.SetLibraryPaths(allPath);
                }
            }
            catch
            {

            }
        }
    }
}
