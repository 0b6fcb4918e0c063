/*
 * Collects the outcome of one or more export runs into status flags, sub-document counts and a
 * page count. The internal constructor builds the state from the first EXRunExportResponse, and
 * AddStatus folds each later response into it, so the constructor must run before any AddStatus
 * call. Flags are read only from a response whose status-info marker is set, and sub-document
 * counts only from one whose count marker is set. Page counts are taken from every response.
 */
using oilinkmessages;

namespace OutsideIn
{
    /// <summary>
    /// The export status flags.
    /// </summary>
    public class ExportStatus
    {
        /// <summary>
        /// Combined by bitwise OR across runs, so a flag raised by any run stays set in the result.
        /// </summary>
        ExportStatusFlags m_StatusFlags;

        /// <value>The combined export status of all pages or the export status
        /// if SubDocuments were exported.</value>
        public ExportStatusFlags StatusFlags { get { return m_StatusFlags; } }

        /// <summary>
        /// Stays at -1 until some response carries sub-document counts, which separates "no counts
        /// reported" from a real zero.
        /// </summary>
        int m_nSubDocsPassed = -1;
        /// <value>The number of SubDocuments that were exported successfully (only with
        /// recursive export). Default value is -1</value>
        public int SubDocsPassed               
        {
            get { return m_nSubDocsPassed; }
        }

        int m_nSubDocsFailed = -1;
        /// <value>The number of SubDocuments where the export failed (only with
        /// recursive export). Default value is -1</value>
        public int SubDocsFailed
        {
            get { return m_nSubDocsFailed; }
        }

        int m_nPageCount;
        /// <value>
        /// The number of pages of an export.
        /// </value>
        public int PageCount
        {
            get { return m_nPageCount; }
        }

        /// <summary>
        /// When the response has no status info, the flags stay at NoInformationAvailable and the
        /// counts keep their -1 markers.
        /// </summary>
        internal ExportStatus(EXRunExportResponse exportstatus)
        {
            // set status flags
            m_StatusFlags = ExportStatusFlags.NoInformationAvailable;

            if (exportstatus.BStatusInfoAvailable)
            {
                // Each true marker below ORs its own flag onto this base value. A response with
                // status info but no markers set keeps the base value.
                m_StatusFlags = ExportStatusFlags.NoInformationAvailable;
                if (exportstatus.BAliasedFont) m_StatusFlags |= ExportStatusFlags.AliasedFont;
                if (exportstatus.BEquations) m_StatusFlags |= ExportStatusFlags.Equations;
                if (exportstatus.BForms) m_StatusFlags |= ExportStatusFlags.Forms;
                if (exportstatus.BMissingFont) m_StatusFlags |= ExportStatusFlags.MissingFont;
                if (exportstatus.BMissingMap) m_StatusFlags |= ExportStatusFlags.MissingMap;
                if (exportstatus.BRightToLeftTables) m_StatusFlags |= ExportStatusFlags.RightToLeftTables;
                if (exportstatus.BTextEffects) m_StatusFlags |= ExportStatusFlags.TextEffects;
                if (exportstatus.BUnsupportedColorSpace) m_StatusFlags |= ExportStatusFlags.UnsupportedColorSpace;
                if (exportstatus.BUnsupportedCompression) m_StatusFlags |= ExportStatusFlags.UnsupportedCompression;
                if (exportstatus.BVerticalText) m_StatusFlags |= ExportStatusFlags.VerticalText;
                if (exportstatus.BSubDocFailed) m_StatusFlags |= ExportStatusFlags.SubDocFailed;
                if (exportstatus.BTypeThreeFont) m_StatusFlags |= ExportStatusFlags.TypeThreeFont;
                if (exportstatus.BUnsupportedShading) m_StatusFlags |= ExportStatusFlags.UnsupportedShading;
                if (exportstatus.BInvalidHTML) m_StatusFlags |= ExportStatusFlags.InvalidHTML;
                if (exportstatus.BVectorObjectLimit) m_StatusFlags |= ExportStatusFlags.VectorObjectLimit;
                if (exportstatus.BInvalidAnnotationNotApplied) m_StatusFlags |= ExportStatusFlags.InvalidAnnotationNotApplied;
            }
            if (exportstatus.BSubDocCountsAvailable)
            {
                // Counts here replace the -1 markers. For example, a response reporting 2 failed
                // and 5 passed gives SubDocsFailed 2 and SubDocsPassed 5.
                m_nSubDocsFailed = (int)exportstatus.DwFailedSubDocs;
                m_nSubDocsPassed = (int)exportstatus.DwSucceededSubDocs;
            }

            // Taken even when the status-info marker is false, so a page count is present whenever
            // a response exists.
            m_nPageCount = (int)exportstatus.DwPageCount;
        }

        /// <summary>
        /// Merges a later run into the state set up by the constructor. Existing flags are never
        /// cleared here, only added to.
        /// </summary>
        internal void AddStatus(EXRunExportResponse exportstatus)
        {
            // A response without status info adds no flags but can still add counts and pages.
            if (exportstatus.BStatusInfoAvailable)
            {
                if (exportstatus.BAliasedFont) m_StatusFlags |= ExportStatusFlags.AliasedFont;
                if (exportstatus.BEquations) m_StatusFlags |= ExportStatusFlags.Equations;
                if (exportstatus.BForms) m_StatusFlags |= ExportStatusFlags.Forms;
                if (exportstatus.BMissingFont) m_StatusFlags |= ExportStatusFlags.MissingFont;
                if (exportstatus.BMissingMap) m_StatusFlags |= ExportStatusFlags.MissingMap;
                if (exportstatus.BRightToLeftTables) m_StatusFlags |= ExportStatusFlags.RightToLeftTables;
                if (exportstatus.BTextEffects) m_StatusFlags |= ExportStatusFlags.TextEffects;
                if (exportstatus.BUnsupportedColorSpace) m_StatusFlags |= ExportStatusFlags.UnsupportedColorSpace;
                if (exportstatus.BUnsupportedCompression) m_StatusFlags |= ExportStatusFlags.UnsupportedCompression;
                if (exportstatus.BVerticalText) m_StatusFlags |= ExportStatusFlags.VerticalText;
                if (exportstatus.BSubDocFailed) m_StatusFlags |= ExportStatusFlags.SubDocFailed;
                if (exportstatus.BTypeThreeFont) m_StatusFlags |= ExportStatusFlags.TypeThreeFont;
                if (exportstatus.BUnsupportedShading) m_StatusFlags |= ExportStatusFlags.UnsupportedShading;
                if (exportstatus.BInvalidHTML) m_StatusFlags |= ExportStatusFlags.InvalidHTML;
                if (exportstatus.BVectorObjectLimit) m_StatusFlags |= ExportStatusFlags.VectorObjectLimit;
                if (exportstatus.BInvalidAnnotationNotApplied) m_StatusFlags |= ExportStatusFlags.InvalidAnnotationNotApplied;
            }
            if (exportstatus.BSubDocCountsAvailable)
            {
                // If the first run had no counts, the sums start from 0, not from the -1 marker.
                m_nSubDocsFailed = System.Math.Max(m_nSubDocsFailed, 0) + (int)exportstatus.DwFailedSubDocs;
                // For example, a first run without counts leaves -1, and a second run reporting 3
                // passed yields Max(-1, 0) + 3 = 3.
                m_nSubDocsPassed = System.Math.Max(m_nSubDocsPassed, 0) + (int)exportstatus.DwSucceededSubDocs;
            }

            // Page counts are summed over runs: a first run of 3 pages and a second of 4 pages
            // give a PageCount of 7.
            m_nPageCount += (int)exportstatus.DwPageCount;
        }
    }
}
