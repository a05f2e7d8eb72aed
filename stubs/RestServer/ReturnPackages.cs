// Stand-in for the translation-management server's REST API, its return packages: an upload
// (POST returnPackages, JSON: fileName, content in base64) starts an import job that the server
// runs one step a status query (GET returnPackages/jobs/ID): Pending, then Running, then the
// import. The import reads the package (a zip) and takes the trans-units of its XLIFF files
// (*.xlf, *.sdlxliff): it succeeds with the count of translated ones, or fails when the package is
// no zip or holds no XLIFF. POST returnPackages/jobs/ID/cancel cancels a job not yet ended.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace RestServer
{
    public class ReturnPackageJob
    {
        public int Id;
        public string FileName;
        public byte[] Content;
        /// <summary>Pending, Running, Succeeded, Failed or Cancelled.</summary>
        public string Status = "Pending";
        public string Message = "";
        /// <summary>The translated trans-units the import took: source, target.</summary>
        public readonly List<KeyValuePair<string, string>> Segments = new List<KeyValuePair<string, string>>();
    }

    public partial class TmServer
    {
        public readonly List<ReturnPackageJob> ReturnPackages = new List<ReturnPackageJob>();

        private object ReturnPackage(string method, string[] segments, string json)
        {
            lock (ReturnPackages)
            {
                if (method == "POST" && segments.Length == 1)
                {
                    JObject body = JObject.Parse(json);
                    byte[] content;
                    try
                    {
                        content = Convert.FromBase64String((string)body["content"] ?? "");
                    }
                    catch (FormatException)
                    {
                        throw new HttpError(400, "The package content is not base64.");
                    }
                    ReturnPackageJob job = new ReturnPackageJob { Id = ReturnPackages.Count + 1, FileName = (string)body["fileName"], Content = content };
                    ReturnPackages.Add(job);
                    return JobJson(job);
                }
                ReturnPackageJob found = segments.Length >= 3 && segments[1] == "jobs" ? ReturnPackages.FirstOrDefault(j => j.Id.ToString() == segments[2]) : null;
                if (found == null)
                    throw new HttpError(404, "No return package job " + string.Join("/", segments));
                if (method == "GET" && segments.Length == 3)
                {
                    if (found.Status == "Pending")
                        found.Status = "Running";
                    else if (found.Status == "Running")
                        Import(found);
                    return JobJson(found);
                }
                if (method == "POST" && segments.Length == 4 && segments[3] == "cancel")
                {
                    if (found.Status == "Pending" || found.Status == "Running")
                    {
                        found.Status = "Cancelled";
                        found.Message = "Cancelled by " + found.FileName + "'s sender.";
                    }
                    return JobJson(found);
                }
                throw new HttpError(404, "Unknown resource returnPackages/" + string.Join("/", segments));
            }
        }

        private static void Import(ReturnPackageJob job)
        {
            try
            {
                int files = 0, units = 0;
                using (ZipArchive zip = new ZipArchive(new MemoryStream(job.Content)))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries.Where(e => e.Name.EndsWith(".xlf", StringComparison.OrdinalIgnoreCase) || e.Name.EndsWith(".sdlxliff", StringComparison.OrdinalIgnoreCase)))
                    {
                        files++;
                        using (Stream stream = entry.Open())
                        {
                            foreach (XElement unit in XDocument.Load(stream).Descendants().Where(e => e.Name.LocalName == "trans-unit"))
                            {
                                units++;
                                XElement source = unit.Elements().FirstOrDefault(e => e.Name.LocalName == "source");
                                XElement target = unit.Elements().FirstOrDefault(e => e.Name.LocalName == "target");
                                if (source != null && target != null && target.Value.Trim().Length > 0)
                                    job.Segments.Add(new KeyValuePair<string, string>(source.Value, target.Value));
                            }
                        }
                    }
                }
                if (files == 0)
                {
                    job.Status = "Failed";
                    job.Message = "The package holds no XLIFF file.";
                    return;
                }
                job.Status = "Succeeded";
                job.Message = job.Segments.Count + " of " + units + " segment(s) translated in " + files + " file(s)";
            }
            catch (Exception e) when (e is InvalidDataException || e is System.Xml.XmlException)
            {
                job.Status = "Failed";
                job.Message = "The package can't be read: " + e.Message;
            }
        }

        private static object JobJson(ReturnPackageJob job)
        {
            return new { jobId = job.Id, status = job.Status, message = job.Message };
        }
    }
}
