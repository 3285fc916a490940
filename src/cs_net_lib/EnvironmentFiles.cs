using System.Collections.Generic;
using System.IO;
using Tekla.Structures;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class EnvironmentFiles
    {
        /// <summary>
        /// The folders the host searches for property files, in its order: the model folder, then
        /// the folders of the advanced options XS_PROJECT, XS_FIRM and XS_SYSTEM that are set.
        /// </summary>
        public static List<string> GetStandardPropertyFileDirectories()
        {
            List<string> folders = new List<string> { new Model().GetInfo().ModelPath };
            foreach (string option in new[] { "XS_PROJECT", "XS_FIRM", "XS_SYSTEM" })
            {
                string folder = "";
                if (TeklaStructuresSettings.GetAdvancedOption(option, ref folder))
                {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// The names of the files in the subfolder of each folder, each name once, in folder order.
        /// </summary>
        public static List<string> GetMultiDirectoryFileList(List<string> folders, string subfolder)
        {
            List<string> names = new List<string>();
            foreach (string folder in folders)
            {
                string path = folder + subfolder;
                if (!Directory.Exists(path))
                {
                    continue;
                }
                foreach (string file in Directory.GetFiles(path))
                {
                    string name = Path.GetFileName(file);
                    if (!names.Contains(name))
                    {
                        names.Add(name);
                    }
                }
            }
            return names;
        }
    }
}
