// Stand-in for Web Services Enhancements 2.0: DIME attachments and the DIME message format
// (records of a 12-byte header, then options, id, type and data, each padded to 4 bytes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Microsoft.Web.Services2.Dime
{
    /// <summary>How a record's type is given.</summary>
    public enum TypeFormat
    {
        Unchanged = 0,
        MediaType = 1,
        AbsoluteUri = 2,
        Unknown = 3,
        None = 4,
    }

    public class DimeAttachment
    {
        public DimeAttachment(string type, TypeFormat typeFormat, string path)
            : this(type, typeFormat, File.OpenRead(path))
        {
        }

        public DimeAttachment(string type, TypeFormat typeFormat, Stream stream)
        {
            Id = "uuid:" + Guid.NewGuid().ToString();
            Type = type;
            TypeFormat = typeFormat;
            Stream = stream;
        }

        public string Id { get; set; }
        public string Type { get; set; }
        public TypeFormat TypeFormat { get; set; }
        public Stream Stream { get; set; }
    }

    public class AttachmentCollection : List<DimeAttachment>
    {
    }

    internal static class DimeMessage
    {
        public const string ContentType = "application/dime";
        private const string EnvelopeType = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>Gathers the envelope the serializer writes; once it is whole (the writer
        /// flushes after the envelope's end tag), the DIME message goes to the request.</summary>
        public class EnvelopeStream : MemoryStream
        {
            private readonly Stream _output;
            private readonly AttachmentCollection _attachments;
            private bool _sent;

            public EnvelopeStream(Stream output, AttachmentCollection attachments)
            {
                _output = output;
                _attachments = attachments;
            }

            public override void Flush()
            {
                string text = Encoding.UTF8.GetString(ToArray()).TrimEnd();
                if (_sent || !text.EndsWith("Envelope>"))
                    return;
                _sent = true;
                DimeMessage.Write(_output, ToArray(), _attachments);
                _output.Flush();
            }
        }

        public static void Write(Stream output, byte[] envelope, AttachmentCollection attachments)
        {
            WriteRecord(output, true, attachments.Count == 0, TypeFormat.AbsoluteUri, "", EnvelopeType, envelope);
            for (int i = 0; i < attachments.Count; i++)
            {
                MemoryStream data = new MemoryStream();
                attachments[i].Stream.CopyTo(data);
                attachments[i].Stream.Close();
                WriteRecord(output, false, i == attachments.Count - 1, attachments[i].TypeFormat, attachments[i].Id, attachments[i].Type, data.ToArray());
            }
        }

        private static void WriteRecord(Stream output, bool first, bool last, TypeFormat format, string id, string type, byte[] data)
        {
            byte[] idBytes = Encoding.UTF8.GetBytes(id ?? "");
            byte[] typeBytes = Encoding.UTF8.GetBytes(type ?? "");
            byte[] header = new byte[12];
            header[0] = (byte)(1 << 3 | (first ? 4 : 0) | (last ? 2 : 0));
            header[1] = (byte)((int)format << 4);
            header[4] = (byte)(idBytes.Length >> 8);
            header[5] = (byte)idBytes.Length;
            header[6] = (byte)(typeBytes.Length >> 8);
            header[7] = (byte)typeBytes.Length;
            header[8] = (byte)(data.Length >> 24);
            header[9] = (byte)(data.Length >> 16);
            header[10] = (byte)(data.Length >> 8);
            header[11] = (byte)data.Length;
            output.Write(header, 0, header.Length);
            WritePadded(output, idBytes);
            WritePadded(output, typeBytes);
            WritePadded(output, data);
        }

        private static void WritePadded(Stream output, byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Write(new byte[3], 0, (4 - bytes.Length % 4) % 4);
        }

        /// <summary>A DIME response as the plain SOAP response of its envelope, its attachments
        /// added to attachments; any other response as it is.</summary>
        public static WebResponse Unwrap(WebResponse response, AttachmentCollection attachments)
        {
            if (response.ContentType == null || !response.ContentType.StartsWith(ContentType, StringComparison.OrdinalIgnoreCase))
                return response;
            byte[] envelope;
            using (Stream input = response.GetResponseStream())
                envelope = Read(input, attachments);
            return new EnvelopeResponse(response, envelope);
        }

        private class EnvelopeResponse : WebResponse
        {
            private readonly WebResponse _response;
            private readonly byte[] _envelope;

            public EnvelopeResponse(WebResponse response, byte[] envelope)
            {
                _response = response;
                _envelope = envelope;
            }

            public override string ContentType
            {
                get { return "text/xml; charset=utf-8"; }
                // Assigning the content type does nothing here; the base WebResponse setter throws
                // NotSupportedException instead.
                set { }
            }

            public override long ContentLength
            {
                get { return _envelope.Length; }
                // Assigning the length is ignored here too, where the base WebResponse setter
                // throws NotSupportedException.
                set { }
            }

            public override WebHeaderCollection Headers
            {
                get { return _response.Headers; }
            }

            public override Uri ResponseUri
            {
                get { return _response.ResponseUri; }
            }

            public override Stream GetResponseStream()
            {
                return new MemoryStream(_envelope);
            }

            public override void Close()
            {
                _response.Close();
            }
        }

        /// <summary>Reads a DIME message: returns the first record's data (the envelope) and adds
        /// the others, chunked records joined, to attachments.</summary>
        public static byte[] Read(Stream input, AttachmentCollection attachments)
        {
            byte[] envelope = null;
            MemoryStream chunks = null;
            DimeAttachment current = null;
            byte[] header = new byte[12];
            while (ReadFully(input, header, 12))
            {
                bool last = (header[0] & 2) != 0;
                bool chunked = (header[0] & 1) != 0;
                int optionsLength = header[2] << 8 | header[3];
                int idLength = header[4] << 8 | header[5];
                int typeLength = header[6] << 8 | header[7];
                int dataLength = header[8] << 24 | header[9] << 16 | header[10] << 8 | header[11];
                ReadPadded(input, optionsLength);
                string id = Encoding.UTF8.GetString(ReadPadded(input, idLength));
                string type = Encoding.UTF8.GetString(ReadPadded(input, typeLength));
                byte[] data = ReadPadded(input, dataLength);
                if (chunks == null)
                {
                    chunks = new MemoryStream();
                    current = new DimeAttachment(type, (TypeFormat)(header[1] >> 4), chunks);
                    current.Id = id;
                }
                chunks.Write(data, 0, data.Length);
                if (!chunked)
                {
                    chunks.Position = 0;
                    if (envelope == null)
                        envelope = chunks.ToArray();
                    else
                        attachments.Add(current);
                    chunks = null;
                }
                if (last)
                    break;
            }
            return envelope ?? new byte[0];
        }

        private static byte[] ReadPadded(Stream input, int length)
        {
            byte[] bytes = new byte[length];
            ReadFully(input, bytes, length);
            ReadFully(input, new byte[3], (4 - length % 4) % 4);
            return bytes;
        }

        private static bool ReadFully(Stream input, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = input.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }
    }
}
