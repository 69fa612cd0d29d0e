namespace Active_Converter
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Hosting;

    /// <summary>
    /// Lives in the application domain that ApplicationHost.CreateApplicationHost makes for the
    /// web site, so the page runs through that site's ASP.NET runtime.
    /// </summary>
    public class MyHost : MarshalByRefObject
    {
        /// <summary>
        /// Runs the page (relative to the site's virtual directory) with the query and writes the
        /// response to outputFile. A relative outputFile lands in the current directory.
        /// </summary>
        public void CreateHtmlPage(string page, string query, string outputFile)
        {
            using (StreamWriter writer = new StreamWriter(outputFile))
            {
                SimpleWorkerRequest worker = new SimpleWorkerRequest(page, query, writer);
                HttpRuntime.ProcessRequest(worker);
            }
        }
    }
}
