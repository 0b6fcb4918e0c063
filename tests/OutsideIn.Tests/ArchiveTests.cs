/*
 * Builds a ZIP and a MIME mail on disk and drives a local exporter over their members and
 * attachments. The ZIP test lists the archive's nodes and saves them by index, by node and by
 * three record numbers. It also exports one member as a document of its own and exports the whole
 * archive, whose rendition is the member names and whose status counts its file members as
 * sub-documents. The mail test exports one attachment, saves attachments to a file and to a
 * stream, and reads an attachment's object info. Saved bytes are compared with what was written,
 * and a plain text source shows no archive nodes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using OutsideIn.Options;
using Xunit;

namespace OutsideIn.Tests
{
    /// <summary>Archive members, mail attachments and embedded objects through NewLocalExporter.</summary>
    public class ArchiveTests
    {
        /// <summary>
        /// These fixed bytes are compared byte for byte after each save, so any change on the way
        /// in or out shows up.
        /// </summary>
        static readonly byte[] Binary = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 1, 2, 250, 251, 13, 10 };
        static readonly DateTime Stamp = new DateTime(2024, 5, 17, 13, 45, 22);

        readonly DirectoryInfo m_folder = TestEngine.NewFolder();

        public ArchiveTests()
        {
            TestEngine.Configure();
        }

        /// <summary>A ZIP of a directory, a text member and a binary member.</summary>
        FileInfo MakeZip()
        {
            string path = Path.Combine(m_folder.FullName, "archive.zip");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // A name ending in "/" makes a directory entry: it is node 0, counted as a node
                // but not as a sub-document.
                zip.CreateEntry("docs/").LastWriteTime = Stamp;
                ZipArchiveEntry text = zip.CreateEntry("docs/a.txt");
                text.LastWriteTime = Stamp;
                using (StreamWriter w = new StreamWriter(text.Open()))
                {
                    // Eleven characters three times plus two ", " separators give the 37 bytes
                    // asserted for its size; StreamWriter writes UTF-8 without a byte order mark.
                    w.Write("member text, member text, member text");
                }
                using (Stream s = zip.CreateEntry("b.bin").Open())
                {
                    s.Write(Binary, 0, Binary.Length);
                }
            }
            return new FileInfo(path);
        }

        byte[] Saved(string name)
        {
            return File.ReadAllBytes(Path.Combine(m_folder.FullName, name));
        }

        [Fact]
        public void ListsSavesAndExportsArchiveMembers()
        {
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(MakeZip());
                Assert.Equal(3, exporter.GetArchiveNodeCount());
                ArchiveNode node = exporter.GetArchiveNode(1);
                Assert.Equal("docs/a.txt", node.NodeName);
                Assert.Equal(37, node.FileSize);
                // ZIP stores times to two seconds, so the expected time drops an odd second; 22 is
                // even, so Stamp stays as it is.
                Assert.Equal(Stamp.AddSeconds(-Stamp.Second % 2), node.NodeTime);
                Assert.False(node.IsDirectory);
                Assert.True(exporter.GetArchiveNode(0).IsDirectory);

                exporter.SaveArchiveNode(2, Path.Combine(m_folder.FullName, "b.out"));
                Assert.Equal(Binary, Saved("b.out"));
                exporter.SaveArchiveNode(node, new FileInfo(Path.Combine(m_folder.FullName, "a.out")));
                Assert.Equal("member text, member text, member text", Encoding.UTF8.GetString(Saved("a.out")));
                // Addressing a record by three numbers needs non-sequential access; until that is
                // set, the save fails with a message that names it.
                Assert.Contains("Nonsequential", Assert.Throws<OutsideInException>(() => exporter.SaveArchiveNode(0u, 2u, 0u, Path.Combine(m_folder.FullName, "c.out"))).Message);
                exporter.SetOpenForNonSequentialAccess(true);
                exporter.SaveArchiveNode(0u, 2u, 0u, Path.Combine(m_folder.FullName, "c.out"));
                Assert.Equal(Binary, Saved("c.out"));

                using (Exporter member = exporter.NewArchiveNodeExporter(1))
                {
                    member.SetDestinationFile(Path.Combine(m_folder.FullName, "member.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
                    member.Export();
                }
                Assert.EndsWith("\n\nmember text, member text, member text", TestEngine.Read(m_folder, "member.txt"));

                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "archive.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
                exporter.Export();
                // The directory is not a sub-document, and both file members can be read, so two
                // pass and none fail.
                Assert.Equal(2, exporter.GetExportStatus().SubDocsPassed);
                Assert.Equal(0, exporter.GetExportStatus().SubDocsFailed);
                // An archive's text is its member names, one per line, placed after the header's
                // blank line.
                Assert.EndsWith("\n\ndocs/\ndocs/a.txt\nb.bin", TestEngine.Read(m_folder, "archive.txt"));
            }
            using (Exporter text = OutsideIn.NewLocalExporter())
            {
                text.SetSourceFile(TestEngine.Write(m_folder, "plain.txt", "not an archive"));
                Assert.Equal(0, text.GetArchiveNodeCount());
                Assert.Null(text.GetArchiveNode(0));
            }
        }

        [Fact]
        public void OpensAndSavesAttachmentsAndEmbeddedObjects()
        {
            // The source starts with a "From: " header line, and together with the MIME-Version
            // line this makes it identify as mail.
            string mail = "From: a@example.com\r\nSubject: Report\r\nMIME-Version: 1.0\r\n"
                + "Content-Type: multipart/mixed; boundary=\"XX\"\r\n\r\n"
                + "--XX\r\nContent-Type: text/plain\r\n\r\nSee the attachments.\r\n"
                + "--XX\r\nContent-Type: text/plain\r\nContent-Disposition: attachment; filename=\"note.txt\"\r\n\r\nnote body\r\n"
                + "--XX\r\nContent-Type: image/png\r\nContent-Transfer-Encoding: base64\r\nContent-Disposition: attachment; filename=\"pic.png\"\r\n\r\n"
                + Convert.ToBase64String(Binary) + "\r\n--XX--\r\n";
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "mail.eml", mail));
                // The inline text part is not an attachment, so index 0 is note.txt and index 1 is
                // pic.png.
                using (Exporter note = exporter.NewSubDocumentExporter(0, SubDocumentIdentifierTypeValue.EMailAttachmentIndex))
                {
                    note.SetDestinationFile(Path.Combine(m_folder.FullName, "note.out")).SetDestinationFormat(FileFormat.FI_TEXT);
                    note.Export();
                }
                Assert.EndsWith("\n\nnote body", TestEngine.Read(m_folder, "note.out"));

                exporter.SaveInputObject(SubObjectTypeValue.Attachment, 1, 0, 0, 0, Path.Combine(m_folder.FullName, "pic.out"));
                Assert.Equal(Binary, Saved("pic.out"));
                MemoryStream stream = new MemoryStream();
                exporter.SaveInputObject(SubObjectTypeValue.Attachment, 0, 0, 0, 0, stream);
                Assert.Equal("note body", Encoding.UTF8.GetString(stream.ToArray()));

                using (Exporter pic = exporter.NewSubObjectExporter(SubObjectTypeValue.Attachment, 1, 0, 0, 0))
                {
                    ObjectInfo info = pic.GetObjectInfo();
                    Assert.Equal("pic.png", info.Name);
                    Assert.Same(FileFormat.FI_PNG, info.FileFormat);
                    // The picture's part is base64-encoded, and that encoding is reported as its
                    // compression.
                    Assert.Equal(CompressionValue.Base64, info.Compression);
                }
                // The mail was opened from a file, not as an object, so it has no object info.
                Assert.Null(exporter.GetObjectInfo());
            }
            using (Exporter zip = OutsideIn.NewLocalExporter())
            {
                zip.SetSourceFile(MakeZip());
                zip.SaveInputObject(SubObjectTypeValue.CompressedFile, 2, 0, 0, 0, new FileInfo(Path.Combine(m_folder.FullName, "zipped.out")));
                Assert.Equal(Binary, Saved("zipped.out"));
                using (Exporter member = zip.NewSubObjectExporter(SubObjectTypeValue.CompressedFile, 1, 0, 0, 0))
                {
                    // ZipArchive deflates entries by default, which is reported as Flate, and the
                    // member's 7-bit text identifies as plain text.
                    Assert.Equal(CompressionValue.Flate, member.GetObjectInfo().Compression);
                    Assert.Same(FileFormat.FI_TEXT, member.GetObjectInfo().FileFormat);
                }
            }
        }
    }
}
