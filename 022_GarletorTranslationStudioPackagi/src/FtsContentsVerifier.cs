/*
 * Acts as a bilingual document writer that hands each paragraph unit to a generic tag verifier and
 * turns every error-level message the verifier reports into an exception. The constructor
 * registers this object as the verifier's reporter and loads the verifier's settings from an
 * embedded XML resource. SetFileProperties records the input file name. The location-based
 * ReportMessage overload finds the enclosing segment id, and both values go into the exception
 * text. Writer callbacks other than ProcessParagraphUnit and SetFileProperties do nothing.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using Garletor.Core.Settings;
using Garletor.FileTypeSupport.Framework.Integration;
using Garletor.FileTypeSupport.Filters.Verifiers.GenericTagVerifier;
using Garletor.FileTypeSupport.Framework.BilingualApi;
using Garletor.FileTypeSupport.Framework.NativeApi;

namespace Garletor.TranslationStudio.Packaging.WorldServer
{
    class FtsContentsVerifier : IBilingualDocumentWriter, IBilingualContentMessageReporter
    {
        private GenericTagVerifier genericTagVerifier;
        private string fileId;
        private string segmentId;

        public FtsContentsVerifier(GenericTagVerifier genericTagVerifier)
        {
            this.genericTagVerifier = genericTagVerifier;
            // Registering as reporter is what sends the verifier's findings to the ReportMessage
            // overloads below.
            this.genericTagVerifier.MessageReporter = this;
            this.genericTagVerifier.SetSharedObjects(new SharedObjects());
            this.genericTagVerifier.Initialize(null);

            ISettingsBundle initialSettings = null;
            // The name must match the embedded resource's namespace-qualified name exactly. If it
            // does not, GetManifestResourceStream returns null and XmlReader.Create throws.
            Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Garletor.TranslationStudio.Packaging.WorldServer.GenericTagVerifierSettings.xml");
            using (XmlReader reader = XmlReader.Create(resourceStream))
            {
                initialSettings = SettingsUtil.DeserializeSettingsBundle(reader, null);
            }
            this.genericTagVerifier.InitializeSettings(initialSettings, "GenericTagVerifierSettings");
        }

        public void Complete()
        {
        }

        public void FileComplete()
        {
        }

        public void Initialize(IDocumentProperties documentInfo)
        {
        }

        public void ProcessParagraphUnit(IParagraphUnit paragraphUnit)
        {
            this.genericTagVerifier.ProcessParagraphUnit(paragraphUnit);
        }

        public void SetFileProperties(IFileProperties fileInfo)
        {
            // Only the name part of the input path is kept, for use in error messages; for
            // example, C:\work\a.xlf gives a.xlf.
            FileInfo fi = new FileInfo(fileInfo.FileConversionProperties.InputFilePath);
            this.fileId = fi.Name;
        }

        public void Dispose()
        {
        }

        public void ReportMessage(object source, string origin, ErrorLevel level, string message, string locationDescription)
        {

            // This overload has no text location, so the segment id is cleared and the error
            // message names no segment.
            this.segmentId = "";
            if (level.Equals(ErrorLevel.Error))
            {
                throwException(message);
            }
        }

        public void ReportMessage(object source, string origin, ErrorLevel level, string message, TextLocation fromLocation, TextLocation uptoLocation)
        {
            this.segmentId = "";
            // Walks up from the item at the start location through its parents until it finds a
            // segment. If no ancestor is a segment, the id stays empty.
            IAbstractMarkupData currItem = fromLocation.Location.ItemAtLocation;
            while (currItem != null)
            {
                ISegment segment = currItem as ISegment;
                if (segment != null)
                {
                    this.segmentId = segment.Properties.Id.Id;
                    break;
                }
                else
                {
                    currItem = currItem.Parent as IAbstractMarkupData;
                }
            }

            if (level.Equals(ErrorLevel.Error))
            {
                throwException(message);
            }
        }

        /// <summary>
        /// Fills the resource format with the segment id, the file name and the verifier's message,
        /// in that order.
        /// </summary>
        private void throwException(string message)
        {
            throw new Exception(string.Format(StringResources.SegmentVerifyError, this.segmentId, this.fileId, message));
        }
    }
}
