/*
 * Gathers file paths from a directory tree and asks an Android Java class to restart the app.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Net.NetworkInformation;


namespace QuadeNo
{
    public class PhoneUtil
    {

        /// <summary>
        /// Walks dir depth first, adding each directory's files before recursing into its
        /// subdirectories, all into one shared list; returns null if dir does not exist, otherwise
        /// the list passed in or a new one.
        /// </summary>
        public static List<string> getDirFiles(string dir, List<string> files = null)
        {
            if (!Directory.Exists(dir)) { return null; }
            List<string> list = files;
            if (files == null) { list = new List<string>(); }
            var fileList = Directory.GetFiles(dir);
            var dirList = Directory.GetDirectories(dir);
            for (int i = 0; i < fileList.Length; i++)
            {
                list.Add(fileList[i]);
            }
            if (dirList.Length > 0)
            {
                for (int i = 0; i < dirList.Length; i++)
                {
                    getDirFiles(dirList[i], list);
                }
            }
            return list;

        }


        public static void restartApplication()
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.sdk.hml.HMLMainActivity"))
            {
                jc.CallStatic("restartApplication");
            }
        }
    }

}
