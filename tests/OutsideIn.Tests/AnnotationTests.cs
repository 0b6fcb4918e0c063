/*
 * Exports plain text to PDF and to text through a local exporter and checks how annotations,
 * redactions and key/value pairs appear in the rendition. Area highlights, stamps and stamp images
 * are listed in the header. The body follows the header's blank line, with text highlights as
 * <mark> tags and redacted spans replaced or removed. A highlight that runs past the end of the
 * text is reported in the export status and leaves the text unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OutsideIn.Annotations;
using Xunit;

namespace OutsideIn.Tests
{
    /// <summary>Highlights, stamps, redactions and key/value pairs reaching an export.</summary>
    public class AnnotationTests
    {
        readonly DirectoryInfo m_folder = TestEngine.NewFolder();

        public AnnotationTests()
        {
            TestEngine.Configure();
        }

        [Fact]
        public void AnnotationsAndRedactionsShowInTheOutput()
        {
            ColorInfo red = new ColorInfo(255, 0, 0);
            // The header records this stamp image by its size, so its ten characters give the "10
            // bytes" asserted below.
            FileInfo stamp = TestEngine.Write(m_folder, "stamp.png", "0123456789");
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "The quick brown fox jumps over the lazy dog"));
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.pdf")).SetDestinationFormat(FileFormat.FI_PDF);
                // Offsets count from zero and the end is excluded, so 4 to 9 covers "quick".
                exporter.AddTextHighlight(new HighlightTextAnnotation(4, 9, red, null));
                exporter.AddAreaHighlight(new HighlightAreaAnnotation(7, 0, 10, 20, 30, 40, Annotation.UnitTypeValue.Twips, 0.5f, red,
                    new HighlightAreaAnnotation.AnnoBorder(red, 2), HighlightAreaAnnotation.BorderStyleValue.Solid), "boxed", new Dictionary<string, string> { { "reviewer", "ann" } });
                exporter.AddStampAnnotation(new StampAnnotation(8, 0, 1, 2, 3, 4, Annotation.UnitTypeValue.Pixels, 1, StampAnnotation.SizingMethodValue.Fit, "approved"), "ok");
                exporter.AddStampImage(new Dictionary<string, FileInfo> { { "approved", stamp } });
                exporter.AddStampImage(new Dictionary<string, Uri> { { "logo", new Uri("http://example.com/logo.png") } });
                // The JSON highlight from 40 to 43 covers "dog", the last three of the text's 43
                // characters.
                exporter.ApplyHighlights("[{\"type\": \"text\", \"start\": 40, \"end\": 43}]");
                // 16 to 19 is "fox", which becomes XXX; 20 to 26 is "jumps ", which is dropped
                // because its replacement is null, leaving "brown XXX over".
                exporter.RedactText(new RedactAnnotation(16, 19, "XXX"));
                exporter.RedactText(new RedactAnnotation(20, 26, null));
                exporter.Export();
                // Every annotation in this export fits inside the text, so the status carries no
                // information.
                Assert.Equal(ExportStatusFlags.NoInformationAvailable, exporter.GetExportStatus().StatusFlags);
            }
            using (Exporter outside = OutsideIn.NewLocalExporter())
            {
                outside.SetSourceFile(TestEngine.Write(m_folder, "short.txt", "short"));
                outside.SetDestinationFile(Path.Combine(m_folder.FullName, "short.pdf")).SetDestinationFormat(FileFormat.FI_PDF);
                // The end offset of 400 runs past the five characters of "short", so this
                // highlight is not applied and the status reports that.
                outside.AddTextHighlight(new HighlightTextAnnotation(2, 400, CharAttributeValues.Bold, CharAttributeValues.Bold));
                outside.Export();
                Assert.Equal(ExportStatusFlags.InvalidAnnotationNotApplied, outside.GetExportStatus().StatusFlags);
                // The header ends in a blank line, so the unchanged text follows "\n\n".
                Assert.EndsWith("\n\nshort", TestEngine.Read(m_folder, "short.pdf"));
            }
            string output = TestEngine.Read(m_folder, "out.pdf");
            Assert.Contains("\nArea highlight: section 0, top 10, left 20, width 30, height 40, comment boxed, reviewer=ann\n", output);
            Assert.Contains("\nStamp approved: section 0, top 1, left 2, width 3, height 4, comment ok\n", output);
            Assert.Contains("\nStamp image approved: 10 bytes\nStamp image logo: http://example.com/logo.png\n", output);
            Assert.EndsWith("\n\nThe <mark>quick</mark> brown XXX over the lazy <mark>dog</mark>", output);
            Assert.DoesNotContain("fox", output);
        }

        [Fact]
        public void KeyValuePairsGoIntoTheHeaderAndLaterValuesWin()
        {
            using (Exporter exporter = OutsideIn.NewLocalExporter())
            {
                exporter.SetSourceFile(TestEngine.Write(m_folder, "in.txt", "body"));
                exporter.SetDestinationFile(Path.Combine(m_folder.FullName, "out.txt")).SetDestinationFormat(FileFormat.FI_TEXT);
                exporter.AddKeyValuePairs(new Dictionary<string, string> { { "Author", "Ann" }, { "Case", "1" } });
                // A key given again replaces its earlier value, so Case holds 2 and appears only
                // once.
                exporter.AddKeyValuePairs(new Dictionary<string, string> { { "Case", "2" } });
                exporter.Export();
            }
            string output = TestEngine.Read(m_folder, "out.txt");
            Assert.Contains("\nAuthor: Ann\nCase: 2\n", output);
            Assert.DoesNotContain("Case: 1", output);
        }
    }
}
