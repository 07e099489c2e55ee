/*
 * Reads a JSON profile from the file named by the first argument and prints a few of its fields.
 * It then builds an AppSession with fresh settings, gives it one lead and no logs, and prints its
 * state. Last, it shows the settings dialog modally.
 */
using Obsalin.Shared;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment, and ShowDialog runs on this
        /// thread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // With no argument, args[0] throws IndexOutOfRangeException before anything prints.
            var user = new JavaScriptSerializer().Deserialize<OlxUser>(File.ReadAllText(args[0]));
            Console.WriteLine("id: " + user.data.id + ", name: " + user.data.name + ", phone: " + user.data.phone
                + ", has_phone: " + user.data.has_phone + ", images: " + user.data.images.Length);

            var session = new AppSession("demo", "Demo run", new AppSettings());
            session.SetData(new List<Lead> { new Lead() }, new List<Log>());
            Console.WriteLine("Page: " + session.Page + ", TargetLimit: " + session.TargetLimit + ", Results: "
                + session.Results.Count + ", Logs: " + session.Logs.Count + ", LastUpdate: " + session.LastUpdate.ToString("o"));

            // ShowDialog does not dispose the form when it closes, so the using block does it.
            using (var form = new FrmGnLoozapComSetting())
            {
                Console.WriteLine("Settings dialog: " + form.ShowDialog());
            }
        }
    }
}
