// Archives, mail attachments and embedded objects in the engine stand-in (see Engine.cs).
//
// A ZIP's records are its members, directories included, counted from 0 in the archive's order.
// A MIME mail's attachments are the parts of its multipart body that name a file, counted from 0;
// a part is plain or base64. Record access by flags (isRandom) takes data1 as the record and needs
// the document opened archive-only (open flag 0x04000000); the flags themselves are not read.
// Objects: CompressedFile (data1 the ZIP record) and Attachment (data1 the attachment).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using OILink;
using oilinkmessages;

namespace OILinkStandIn
{
    /// <summary>A ZIP member or a mail attachment.</summary>
    class Part
    {
        public string Name;
        /// <summary>The part's bytes, or null for a member that could not be read.</summary>
        public byte[] Data;
        public int Size;
        public int DosTime;
        public bool IsDirectory;
        public long Compression;
    }

    static partial class Engine
    {
        const uint OPENDOCUMENT_ARCHIVEONLY = 0x04000000;
        const int EMailAttachmentIndex = 2;
        const long CompressedFile = 131072;
        const long Attachment = 589824;
        // Compression codes, as the library's CompressionValue names them.
        const long CompressionNone = 0;
        const long CompressionBase64 = 2;
        const long CompressionFlate = 7;

        static List<Part> Records(Doc doc)
        {
            if (doc.FileId != FI_ZIP)
            {
                throw new EngineException(OILinkSccErr.NOTANARCHIVE, "the document is not an archive");
            }
            List<Part> records = new List<Part>();
            using (ZipArchive zip = new ZipArchive(new MemoryStream(doc.Data), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    DateTime t = entry.LastWriteTime.DateTime;
                    Part part = new Part
                    {
                        Name = entry.FullName,
                        Size = (int)entry.Length,
                        DosTime = ((t.Year - 1980) << 25) | (t.Month << 21) | (t.Day << 16) | (t.Hour << 11) | (t.Minute << 5) | (t.Second / 2),
                        IsDirectory = entry.FullName.EndsWith("/"),
                        Compression = entry.CompressedLength < entry.Length ? CompressionFlate : CompressionNone,
                    };
                    try
                    {
                        using (Stream s = entry.Open())
                        {
                            MemoryStream data = new MemoryStream();
                            s.CopyTo(data);
                            part.Data = data.ToArray();
                        }
                    }
                    catch (InvalidDataException)
                    {
                    }
                    records.Add(part);
                }
            }
            return records;
        }

        static string Mail(Doc doc)
        {
            return Encoding.Latin1.GetString(doc.Data).Replace("\r\n", "\n");
        }

        /// <summary>The parts of a multipart mail, each as its headers and its body.</summary>
        static List<(string Headers, string Body)> Sections(string mail)
        {
            List<(string, string)> sections = new List<(string, string)>();
            Match boundary = Regex.Match(mail, "boundary=\"?([^\";\n]+)\"?", RegexOptions.IgnoreCase);
            foreach (string section in boundary.Success ? mail.Split("--" + boundary.Groups[1].Value).Skip(1) : Enumerable.Empty<string>())
            {
                int split = section.IndexOf("\n\n");
                if (split >= 0)
                {
                    // The line break before the next boundary belongs to the boundary.
                    string body = section.Substring(split + 2);
                    sections.Add((section.Substring(0, split), body.EndsWith("\n") ? body.Substring(0, body.Length - 1) : body));
                }
            }
            return sections;
        }

        static List<Part> Attachments(Doc doc)
        {
            List<Part> attachments = new List<Part>();
            foreach (var section in doc.FileId == FI_MIME ? Sections(Mail(doc)) : new List<(string Headers, string Body)>())
            {
                Match name = Regex.Match(section.Headers, "filename=\"?([^\";\n]+)\"?", RegexOptions.IgnoreCase);
                if (name.Success)
                {
                    bool base64 = Regex.IsMatch(section.Headers, @"Content-Transfer-Encoding:\s*base64", RegexOptions.IgnoreCase);
                    byte[] data = base64 ? Convert.FromBase64String(section.Body) : Encoding.Latin1.GetBytes(section.Body);
                    attachments.Add(new Part { Name = name.Groups[1].Value, Data = data, Size = data.Length, Compression = base64 ? CompressionBase64 : CompressionNone });
                }
            }
            return attachments;
        }

        /// <summary>A mail's headers, its text parts and the names of its attachments.</summary>
        static string MailText(Doc doc)
        {
            string mail = Mail(doc);
            int split = mail.IndexOf("\n\n");
            StringBuilder text = new StringBuilder(split < 0 ? mail : mail.Substring(0, split));
            List<(string Headers, string Body)> sections = Sections(mail);
            if (split >= 0 && sections.Count == 0)
            {
                text.Append("\n\n").Append(mail.Substring(split + 2));
            }
            foreach (var section in sections)
            {
                if (Regex.IsMatch(section.Headers, "Content-Type:\\s*text/plain", RegexOptions.IgnoreCase) && !section.Headers.Contains("filename="))
                {
                    text.Append("\n\n").Append(section.Body.TrimEnd('\n'));
                }
            }
            foreach (Part part in Attachments(doc))
            {
                text.Append("\nAttachment: ").Append(part.Name);
            }
            return text.ToString();
        }

        static Part Pick(List<Part> parts, long index)
        {
            if (index < 0 || index >= parts.Count || parts[(int)index].Data == null)
            {
                throw new EngineException(OILinkSccErr.ITEMNOTFOUND, "there is no item " + index);
            }
            return parts[(int)index];
        }

        static Part Record(Doc doc, bool random, int record, int data1)
        {
            if (random && !doc.ArchiveOnly)
            {
                throw new EngineException(OILinkSccErr.NOTSUPPORTED, "records are addressed by flags only in a document opened for non-sequential access");
            }
            return Pick(Records(doc), random ? data1 : record);
        }

        static DATreeNode Node(Part part)
        {
            return new DATreeNode { Name = part.Name, Size = part.Size, Time = part.DosTime, IsDirectory = part.IsDirectory };
        }

        static void HandlePart(ToNative r)
        {
            switch (r.Type)
            {
                case ToNative.Types.Type.Dagettree:
                    DAGetTreeResponse tree = new DAGetTreeResponse();
                    tree.TreeNodes.Add(Records(Get<Doc>(r.JustHandle.Handle)).Select(Node));
                    Send(new ToClient { Type = ToClient.Types.Type.Dagettreeresponse, DaGetTreeResponse = tree });
                    break;
                case ToNative.Types.Type.Dasavetreerecord:
                    DASaveTreeRecord save = r.DaSaveTreeRecord;
                    Part saved = Record(Get<Doc>(save.Handle), save.IsRandom, save.Record, save.Data1);
                    WriteAll(save.IoId, saved.Data);
                    Send(new ToClient { Type = ToClient.Types.Type.Ok, DaTreeNode = Node(saved) });
                    break;
                case ToNative.Types.Type.Daopentreerecord:
                    DAOpenTreeRecord open = r.DaOpenTreeRecord;
                    SendHandle(ToClient.Types.Type.Daopentreerecordresponse, Identify(Record(Get<Doc>(open.Handle), open.IsRandom, open.Record, open.Data1).Data, 0));
                    break;
                case ToNative.Types.Type.Daclosetreerecord:
                    Get<Doc>(r.JustHandle.Handle);
                    Close(r.JustHandle.Handle);
                    SendOk();
                    break;
                case ToNative.Types.Type.Daopensubdocumentbyid:
                    DAOpenSubdocumentById sub = r.DaOpenSubdocumentById;
                    if (sub.Flags != EMailAttachmentIndex)
                    {
                        throw new EngineException(OILinkSccErr.NOTSUPPORTED, "sub-documents are found by e-mail attachment index only");
                    }
                    SendHandle(ToClient.Types.Type.Daopensubdocumentbyidresponse, Identify(Pick(Attachments(Get<Doc>(sub.Handle)), sub.Id).Data, 0));
                    break;
                case ToNative.Types.Type.Daopendocumentobject:
                    DAOpenDocumentObject o = r.DaOpenDocumentObject;
                    Doc parent = Get<Doc>(o.Parent);
                    if (o.Type != CompressedFile && o.Type != Attachment)
                    {
                        throw new EngineException(OILinkSccErr.NOTSUPPORTED, "objects of type " + o.Type + " are not supported");
                    }
                    Part part = Pick(o.Type == CompressedFile ? Records(parent) : Attachments(parent), o.Data1);
                    Doc obj = Identify(part.Data, 0);
                    obj.Object = part;
                    SendHandle(ToClient.Types.Type.Daopendocumentresponse, obj);
                    break;
                case ToNative.Types.Type.Dagetobjectinfo:
                    Doc info = Get<Doc>(r.JustHandle.Handle);
                    if (info.Object == null)
                    {
                        throw new EngineException(OILinkSccErr.NOTSUPPORTED, "the document is not an object");
                    }
                    Send(new ToClient
                    {
                        Type = ToClient.Types.Type.Dagetobjectinforesponse,
                        DaGetObjectInfoResponse = new DAGetObjectInfoResponse { Name = info.Object.Name, FiId = info.FileId, CompressionType = info.Object.Compression },
                    });
                    break;
                case ToNative.Types.Type.Dasaveinputobject:
                    WriteAll(r.DaSaveInputObject.IoId, Get<Doc>(r.DaSaveInputObject.Handle).Data);
                    SendOk();
                    break;
                default:
                    throw new EngineException(OILinkSccErr.NOTSUPPORTED, r.Type + " is not supported by the stand-in");
            }
        }
    }
}
