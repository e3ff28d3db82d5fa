/*
 * Defers file deletion: AddForDelete records a path in a static list, and DeleteFiles deletes each
 * recorded file, ignoring errors, then empties the list. Each entry's finalizer also tries the
 * delete, but only once the list no longer holds it.
 */
using System.Collections.Generic;

namespace Torbetra
{
   public class FileTools
    {
       static List<FileForDelete> list = new List<FileForDelete>();
       class FileForDelete
       { 
           public string file_name;
          public FileForDelete(string name)
           {
               file_name = name;
           }
          ~FileForDelete()
          {
              try
              {
                 System.IO.File.Delete(file_name);
              }
              catch { }
          }
       
       }

        public static void AddForDelete(string file)
        {
            try
            {
                list.Add(new FileForDelete(file));
            }
            catch { }
      }

        public static void DeleteFiles()
        {
            foreach (FileForDelete f in list)
            {
                try
                {
                    System.IO.File.Delete(f.file_name);
                }
                catch{}
            }
            // Clearing drops the entries, so their finalizers may later try the delete again,
            // swallowing any error.
            list.Clear();
        }
    }
}
