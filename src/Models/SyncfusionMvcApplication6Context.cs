/*
 * Loads the list of orderable items from a JSON file in App_Data; disposing the context releases
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Web.Script.Serialization;

namespace SyncfusionMvcApplication6.Models
{
    public class SyncfusionMvcApplication6Context : IDisposable
    {
        /// <summary>
        /// This is a field initializer, so the file is read and parsed again for each new context
        /// instance.
        /// </summary>
        public List<Orderable> Orderables = new JavaScriptSerializer().Deserialize<List<Orderable>>(File.ReadAllText(HostingEnvironment.MapPath("~/App_Data/Orderables.json")));

        public void Dispose()
        {
        }
    }
}
