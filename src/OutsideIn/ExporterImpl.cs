using System;
using System.Collections.Generic;
using System.IO;
using OILink;
using OutsideIn.Options;
using oilinkmessages;

namespace OutsideIn
{
    /// <summary>
    /// Internal implementation of the Exporter interface.
    /// </summary>
    class ExporterImpl : DocumentImpl, Exporter
    {
        /// <summary>
        /// Handle of the open export in the conversion process. It stays open across source files
        /// in a merged export and is cleared whenever the output is closed or the process is reset.
        /// </summary>
        OILink.OIHandle m_hExport;

        /// <summary>
        /// Status accumulated over every source file of one export run. It is reset only when the
        /// first file of a run is exported.
        /// </summary>
        ExportStatus m_ExportStatus;

        /// <summary>
        /// Creates an exporter
        /// </summary>
        public ExporterImpl(DirectoryInfo OILinkDir, OILink.IAuthenticate UserAuthentication) : base(OILinkDir, UserAuthentication)
        {}

        /// <summary>
        /// Creates a copy of an existing exporter
        /// </summary>
        /// <param name="Original">Exporter to copy</param>
        /// <param name="OILinkDir">OIT Installation Directory</param>
        public ExporterImpl(Exporter Original, DirectoryInfo OILinkDir) : base(Original, OILinkDir)
        {}

        /// <summary>
        /// Overridden to make sure the OiLink process can see all info (if it was started already)
        /// </summary>
        /// <param name="file">The input file</param>
        /// <returns>A reference to the current ICLOption</returns>
        public override OptionsCache AddSourceFile(FileInfo file)
        {
            base.AddSourceFile(file);
            // Marks the exporter dirty so that the next OpenDocument on a follow-on file sends the
            // new source to the running process instead of reusing the old one.
            m_bDirtyFlag = true;
            return this;
        }
        /// <summary>
        /// Overridden to make sure the OiLink process can see all info (if it was started already)
        /// </summary>
        /// <param name="file">The input Stream</param>
        /// <returns>A reference to the current ICLOption</returns>
        public override OptionsCache AddSourceFile(Stream file)
        {
            base.AddSourceFile(file);
            m_bDirtyFlag = true;
            return this;
        }
        /// <summary>
        /// Adds a InputStream to Exporter/Crawler
        /// </summary>
        /// <param name="file">InputStream</param>
        /// <param name="Filename">filename</param>
        /// <returns>A reference to the current ICLOption</returns>
        public override OptionsCache AddSourceFile(Stream file, string Filename)
        {
            base.AddSourceFile(file, Filename);
            m_bDirtyFlag = true;
            return this;
        }

        /// <summary>
        /// Adds a fully qualified path for an input document.
        /// </summary>
        /// <param name="filename">The input file(s).</param>
        /// <returns>A reference to the current ICLOption</returns>
        public override OptionsCache AddSourceFile(string filename)
        {
            // Here the dirty flag is set before the base call, unlike the other overloads. The
            // flag ends up set either way, as long as the base call does not throw.
            m_bDirtyFlag = true;
            base.AddSourceFile(filename);
            return this;
        }

        /// <summary>
        /// Private constructor for a sub document exporter.
        /// </summary>
        /// <param name="parentdoc"></param>
        /// <param name="nSubId"></param>
        /// <param name="idType"></param>
        ExporterImpl(ExporterImpl parentdoc, int nSubId, SubDocumentIdentifierTypeValue idType)
            : base(parentdoc, nSubId, idType)
        { }

        /// <summary>
        /// Opens the parent document first, because the sub-document exporter is built from the
        /// parent's open state.
        /// </summary>
        public Exporter NewSubDocumentExporter(int SubdocId, SubDocumentIdentifierTypeValue idType)
        {
            try
            {
                // A fixed timeout is used here, not the per-source export timeout, because this
                // call only opens the document.
                BeforeProcess(FIXED_TIMEOUT);
                this.OpenDocument();
                return new ExporterImpl(this, SubdocId, idType);
            }
            finally
            {
                AfterProcess();
            }
        }

        /// <summary>
        /// backward compatibility API, 
        /// Typically document handle is closed in this API
        /// </summary>
        public void Export()
        {
            WriteDebugString(" Export()");

            Export(false);
        }

        /// <summary>
        /// Export the document(s) <br/>
        /// Parameter bLeaveSourceOpen indicates whether the source document handle is closed after the export
        /// </summary>
        /// <param name="bLeaveSourceOpen">[True] - leaves the source document handle open after Export <br/> [False (default)]-closes the open sources</param>
        public void Export(bool bLeaveSourceOpen)
        {
            WriteDebugString(" Export(bLeaveSourceOpen)");

            // A single-source exporter exports m_srcInfo directly. Only ParentDoc exporters walk
            // the source list and merge the files into one output.
            if (m_doctype != DocTypeValue.ParentDoc)
            {
                // we are at the main document level... we should have 1 source info
                this.RunExport(m_srcInfo);

                try
                {
                    CloseOutput();
                    if (!bLeaveSourceOpen)
                    {
                        CloseDocHandle();
                    }
                }
                catch (Exception e)
                {
                    throw new global::OutsideIn.OutsideInException(e);
                }
                // Counts one export against the process age. The merged branch adds the number of
                // sources instead.
                IncreaseOILinkAge(1);
            }
            else
            {
                if (m_srcInfoList.Count > 1)
                {
                    // Several sources can only be merged into PDF, PDF/A, PDF/A-2, HTML5, or
                    // multi-page TIFF. Any other format throws before any work starts.
                    if (m_dstFileId != FileFormat.FI_PDF && m_dstFileId != FileFormat.FI_PDFA && m_dstFileId != FileFormat.FI_PDFA_2 && m_dstFileId != FileFormat.FI_HTML5)
                    {
                        if (m_dstFileId != FileFormat.FI_TIFF || !TIFFMultiPage)
                        {
                            throw new global::OutsideIn.OutsideInException("Invalid Output format for multiple export specified");
                        }
                    }
                }
                if (m_srcInfoList.Count > 0)
                {
                    // With an empty source list, m_cumulativeInfo is not replaced. The loop then
                    // does nothing, but CloseOutput still reads its timeout.
                    m_cumulativeInfo = new SourceFileInfo();
                }
                // False for the first file, so RunExport opens a new export handle. After that it
                // is true, so later files are appended to the same output.
                m_bNextFile = false;
                try
                {
                    foreach (SourceFileInfo srcInfo in m_srcInfoList)
                    {
                        // The cumulative info collects settings from every source. The export
                        // handle is opened with its callback, and CloseOutput uses its timeout.
                        m_cumulativeInfo.InheritSourceFileInfo(srcInfo);

                        if (m_srcInfoList.Count > 1)
                        {
                            // we also get the case where 1 source is added to the exporter
                            // but we can not tell that here...
                            m_bDirtyFlag = true;
                        }

                        this.RunExport(srcInfo);

                        // Set only after a successful export, so a failure on the first file never
                        // leaves later files trying to append to a handle that was never opened.
                        m_bNextFile = true;
                    }
                }
                catch (global::OutsideIn.OutsideInException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new global::OutsideIn.OutsideInException(e);
                }
                finally
                {
                    // The output is closed and, unless asked otherwise, the document handle too,
                    // even if a source failed. The flag is then cleared so the next Export starts
                    // a new output.
                    try
                    {
                        CloseOutput();
                        if (!bLeaveSourceOpen)
                        {
                            CloseDocHandle();
                        }
                    }
                    catch (global::OutsideIn.OutsideInException)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        throw new global::OutsideIn.OutsideInException(e);
                    }
                    finally
                    {
                        m_bNextFile = false;
                    }
                }
                // Process age grows by the number of sources, for example 3 for a three-file
                // merge.
                IncreaseOILinkAge(m_srcInfoList.Count);
            }
        }

        /// <summary>
        /// Exports one source. On the first file it opens the export handle; on later files it
        /// appends to that handle. The per-source options, highlights and key/value pairs are
        /// applied before the run.
        /// </summary>
        void RunExport(SourceFileInfo srcInfo)
        {
            WriteDebugString(" RunExport()");
            m_srcInfo = srcInfo;
            EXRunExportResponse exportstatus = null;

            try
            {
                // The timeout comes from this source, so each file in a merge can have its own
                // export limit.
                this.BeforeProcess(m_srcInfo.m_exportTimeout);

                WriteDebugString(" In Export(bLeaveSourceOpen) - OpenDocument()");

                OpenDocument();
                if (m_dstFileType == IO_FILETYPE.None)
                {
                    throw new global::OutsideIn.OutsideInException("Output file not specified");
                }

                // Output options are set on every file, before the export handle is opened or
                // reused.
                SetOptions(m_hdoc, OptionScopeValue.Output);
                if (!m_bNextFile)
                {
                    m_ExportStatus = null;
                    if (m_dstFileId == null)
                    {
                        throw new global::OutsideIn.OutsideInException("No destination file format set");
                    }
                    else if (m_dstFileType == IO_FILETYPE.Name)
                    {
                        m_hExport = m_lnk.EXOpenExport(m_hdoc, m_dstFileId.GetId(), m_dstFile, m_cumulativeInfo.m_callback);
                    }
                    else if (m_dstFileType == IO_FILETYPE.Stream)
                    {
                        m_hExport = m_lnk.EXOpenExport(m_hdoc, m_dstFileId.GetId(), m_dstStream, m_cumulativeInfo.m_callback, true);
                    }
                    if (m_hExport == null)
                    {
                        throw new global::OutsideIn.OutsideInException("Error in EXOpen");
                    }
                }
                if (m_templateio != null)
                {
                    // Option id 3 carries the template I/O and is set on the export handle, so it
                    // must come after EXOpenExport.
                    m_lnk.DASetOption(m_hExport, 3, m_templateio);
                }

                this.SetKVPairs();

                this.ApplyHighlights();

                exportstatus = m_lnk.EXRunExport(m_hExport);
                // The first run's status becomes the base. Later runs in a merge add their flags,
                // sub-document counts and page counts to it.
                if (m_ExportStatus == null)
                {
                    if (exportstatus != null)
                    {
                        m_ExportStatus = new ExportStatus(exportstatus);
                    }
                }
                else
                {
                    m_ExportStatus.AddStatus(exportstatus);
                }
            }
            catch (OILinkTimeOutException lex)
            {
                WriteDebugString(" In Export(bLeaveSourceOpen) - ****** OILinkTimeOutException");

                // After a timeout the export handle is treated as gone. The interrupted flag makes the
                // finally block reset the process, which marks the still-held document dirty.
                m_hExport = null;
                m_ProcessInterrupted = true;
                throw new global::OutsideIn.OutsideInException(lex, OILinkSccErr.OILINK_EXPORTTIMEOUT);
            }
            catch (OILinkErrorCodeException ex)
            {
                WriteDebugString(" In Export(bLeaveSourceOpen) - ****** OILinkErrorCode");
                m_hExport = null;
                HandleOILinkError(ex);
                throw new global::OutsideIn.OutsideInException(ex);
            }
            catch (Exception ex)
            {
                WriteDebugString(" In Export(bLeaveSourceOpen) - ****** Exception");
                m_hExport = null;
                m_ProcessInterrupted = true;
                throw new global::OutsideIn.OutsideInException(ex);
            }
            finally
            {
                AfterProcess();
                // If the process is alive but was interrupted, it is reset and any reset failure
                // is swallowed, so the original exception still reaches the caller.
                if (m_lnk != null && m_lnk.isAlive())
                {
                    if (m_ProcessInterrupted)
                    {
                        try
                        {
                            this.ResetOILinkProcess(false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // A dead process is removed from the monitor. The error is raised only if an
                    // export handle is still held, meaning the process died mid-export rather than
                    // after a failure that had already cleared the handle.
                    m_ProcessInterrupted = true;

                    OILink.OILinkMonitor.RemoveProcess(m_lnk);
                    if (m_hExport != null)
                    {
                        throw new global::OutsideIn.OutsideInException("OI process was killed by the OS due to a fatal exception");
                    }
                }
            }
        }
        /// <summary>
        /// Returns the export status
        /// </summary>
        /// <returns>Export Status</returns>
        public ExportStatus GetExportStatus()
        {
            return m_ExportStatus;
        }

        /// <summary>
        /// Identify a file by signature
        /// </summary>
        /// <param name="fileInfo">A file info</param>
        /// <param name="PerformExtendedTest">an extra test</param>
        /// <returns>The file format</returns>
        public FileFormat Identify(FileInfo fileInfo, bool PerformExtendedTest)
        {
            // Starts as FI_UNKNOWN, but every failure path throws, so this value is never returned
            // through a failure.
            int fileId = FileFormat.FI_UNKNOWN.GetId();
            verifyOILinkRunning();

            try
            {
                this.SetPasswordAndNotesId();

                // Identify uses its own timeout, separate from the export timeout.
                this.BeforeProcess(m_srcInfo.m_identifyTimeout);
                fileId = m_lnk.FIGetFileId(fileInfo.FullName, PerformExtendedTest);
            }
            catch (OILinkTimeOutException lex)
            {
                m_ProcessInterrupted = true;
                throw new global::OutsideIn.OutsideInException(lex, OILinkSccErr.OILINK_EXPORTTIMEOUT);
            }
            catch (OILinkErrorCodeException eex)
            {
                HandleOILinkError(eex);
                throw new global::OutsideIn.OutsideInException(eex);
            }
            catch (Exception ex)
            {
                m_ProcessInterrupted = true;
                throw new global::OutsideIn.OutsideInException(ex);
            }
            finally
            {
                AfterProcess();

                if (m_lnk != null && m_lnk.isAlive())
                {
                    if (m_ProcessInterrupted)
                    {
                        try
                        {
                            this.ResetOILinkProcess(false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    m_ProcessInterrupted = true;

                    OILink.OILinkMonitor.RemoveProcess(m_lnk);
                    if (m_hExport != null)
                    {
                        throw new global::OutsideIn.OutsideInException("OI process was killed by the OS due to a fatal exception");
                    }
                }
            }
            return FileFormat.ForId(fileId);
        }
        /// <summary>
        /// Identify a file by signature
        /// </summary>
        /// <param name="fileInfo">A file info</param>
        /// <returns>The file format</returns>
        public FileFormat Identify(FileInfo fileInfo)
        {
            return Identify(fileInfo, PerformExtendedFI);
        }
        /// <summary>
        /// Sends the current source's key/value pairs to the open export handle. Nothing is sent
        /// when the list is null.
        /// </summary>
        void SetKVPairs()
        {
            // Check class object m_lnk and its property (isAlive()) else throw exception
            if (m_lnk == null || !m_lnk.isAlive())
            {
                throw new OutsideInException("Failed to set key/value pair. OILink process is not running.");
            }
            if (m_srcInfo.m_kvpairslist != null)
            {
                m_lnk.EXAddKeyValuePairs(m_hExport, m_srcInfo.m_kvpairslist);
            }
        }

        /// <summary>
        /// System opens the document 
        /// </summary>
        /// <returns>The Document Handle</returns>
        protected override int OpenDocument()
        {
            WriteDebugString(" In OpenDocument() in Export");
            try
            {
                // For a follow-on file in a merge, the next document is opened on the existing
                // export handle instead of opening a new document.
                if (m_bNextFile)
                {
                    if (m_lnk == null || !m_lnk.isAlive())
                    {
                        throw new OutsideInException("OILink process has stopped running.");
                    }
                    if (m_hExport == null)
                    {
                        throw new OutsideInException("OITExporter must be run on initial source file before setNextSourceFile()");
                    }
                    // If nothing changed since the last file, the open document is reused as it
                    // is.
                    if (m_bDirtyFlag)
                    {
                        SetOptions(null, OptionScopeValue.Global);

                        if (IO_FILETYPE.None == m_srcInfo.m_srcFileType)
                        {
                            throw new global::OutsideIn.OutsideInException("No input document currently specified");
                        }

                        // A file id of 0 is passed when no source format is set.
                        int fileId = m_srcInfo.format == null ? 0 : m_srcInfo.format.GetId();

                        switch (m_srcInfo.m_srcFileType)
                        {
                            case IO_FILETYPE.Stream:
                                m_lnk.DAOpenNextDocument(m_hExport, m_srcInfo.m_srcStream, fileId, IOType.Iostream);
                                break;
                            case IO_FILETYPE.Name:
                                m_lnk.DAOpenNextDocument(m_hExport, m_srcInfo.m_srcFile, fileId);
                                break;
                            case IO_FILETYPE.MemMapFile:
                                m_lnk.DAOpenNextDocument(m_hExport, m_srcInfo.m_srcMemMapFile, fileId);
                                break;
                        }

                        // Global options are sent before the next document is opened, and input
                        // options after, so the new document picks up both.
                        m_doctype = DocTypeValue.ParentDoc;
                        SetOptions(m_hdoc, OptionScopeValue.Input);

                        // Cleared only after a successful open, so a failed open is retried on the
                        // next call.
                        m_bDirtyFlag = false;
                    }
                }
                else
                {
                    base.OpenDocument();
                }
            }
            catch (OILinkException e)
            {
                WriteDebugString(" In OpenDocument() in Export - *****OILinkException ");
                throw new global::OutsideIn.OutsideInException(e.Message, e);
            }
            // Always returns 0; the handle is kept in fields, not in the return value.
            return 0;
        }

        /// <summary>
        /// Closes the export output, which finishes it. Errors are logged and passed on, and the
        /// handle is always cleared even if the close fails.
        /// </summary>
        void CloseOutput()
        {
            try
            {
                BeforeProcess(m_cumulativeInfo.m_exportTimeout);
                // The close is only sent to a live process that still holds a handle. A dead
                // process or a cleared handle needs no call.
                if (m_lnk != null && m_lnk.isAlive() && m_hExport != null)
                {
                    m_lnk.EXCloseExport(m_hExport);
                }
            }
            catch (Exception)
            {
                WriteDebugString(" In CloseOutput - ****** Exception");
                throw;
            }
            finally
            {
                AfterProcess();
                m_hExport = null;
            }
        }

        /// <summary>
        /// With bCloseHandles set, the output is closed before the process is reset. Either way the
        /// export handle is cleared afterwards, because it cannot outlive the process.
        /// </summary>
        override protected void ResetOILinkProcess(bool bCloseHandles)
        {
            WriteDebugString(" In ResetOILinkProcess");
            if (bCloseHandles)
            {
                this.CloseOutput();
            }
            base.ResetOILinkProcess(bCloseHandles);
            m_hExport = null;
        }

        ExporterImpl(ExporterImpl parentdoc, int dwRecordNum)
            : base(parentdoc, dwRecordNum)
        {
        }
        public Exporter NewArchiveNodeExporter(int dwRecordNum)
        {
            try
            {
                this.BeforeProcess(FIXED_TIMEOUT);
                this.OpenDocument();
                return new ExporterImpl(this, dwRecordNum);
            }
            finally
            {
                this.AfterProcess();
            }
        }

        ExporterImpl(ExporterImpl parentdoc, uint flags,
                                uint params1, uint params2) : base(parentdoc, flags, params1, params2)
        { }
        public Exporter NewArchiveNodeExporter(uint flags,
                                            uint params1, uint params2)
        {
            // Flag-based archive node access needs the source to have been opened for
            // non-sequential access, so this is checked before any process work.
            if (!m_cumulativeInfo.m_bOpenForNonSequentialAccess)
            {
                throw new global::OutsideIn.OutsideInException("Error : Opening for Nonsequential access is not set");
            }
            try
            {
                this.BeforeProcess(FIXED_TIMEOUT);
                this.OpenDocument();
                return new ExporterImpl(this, flags, params1, params2);
            }
            finally
            {
                this.AfterProcess();
            }
        }

        ExporterImpl(ExporterImpl parentdoc, SubObjectTypeValue objType,
            uint data1, uint data2, uint data3, uint data4)
            : base(parentdoc, objType, data1, data2, data3, data4)
        { }
        public Exporter NewSubObjectExporter(SubObjectTypeValue objType,
            uint data1, uint data2, uint data3, uint data4)
        {
            try
            {
                this.BeforeProcess(FIXED_TIMEOUT);
                this.OpenDocument();
                return new ExporterImpl(this, objType, data1, data2, data3, data4);
            }
            finally
            {
                this.AfterProcess();
            }
        }

        /// <summary>
        /// Stores the key-value pairs inside each source file associated with the exporter.
        /// </summary>
        /// <param name="stringkvPairs">Dictionary of key-value pairs to add to a document.</param>
        public void AddKeyValuePairs(Dictionary<string, string> stringkvPairs)
        {
            // The special-option flag is set even when the pairs are null, which is the case that
            // clears the stored list.
            SetSpecialOptionFlag(SpecialOptionsValue.KeyValuePairsOption);

            if (stringkvPairs != null)
            {
                if (m_srcInfo.m_kvpairslist == null)
                {
                    m_srcInfo.m_kvpairslist = new Dictionary<String, String>();
                }
                // Later values replace earlier ones for the same key. Pairs apply only to the
                // current source, not to every source in the list.
                foreach (string key in stringkvPairs.Keys)
                {
                    if (m_srcInfo.m_kvpairslist.ContainsKey(key))
                    {
                        m_srcInfo.m_kvpairslist.Remove(key);
                    }
                    m_srcInfo.m_kvpairslist.Add(key, stringkvPairs[key]);
                }
            }
            else
            {
                m_srcInfo.m_kvpairslist = null;
            }
        }

        /// <summary>
        /// Closes and releases any resources associated with the BaseDocument
        /// </summary>
        public override void Close()
        {
            // After an interrupted process the handles are already cleared, so Close does nothing
            // rather than talk to a reset process.
            if (!m_ProcessInterrupted)
            {
                Close_Internal();
                base.Close();
            }
        }
        public override void Close_Internal()
        {
            WriteDebugString(" In Close_Internal()");

            if (!m_ProcessInterrupted)
            {
                CloseOutput();
            }
        }

        /// <summary>
        /// Closes and releases any resources associated with the BaseDocument
        /// </summary>
        public void Dispose()
        {
            WriteDebugString(" In Dispose() exporter");
            if (!m_ProcessInterrupted)
            {
                Close();
            }
        }

        void ApplyHighlights()
        {
            if (m_srcInfo.m_stampimages != null)
            {
                // Stamp images go on the document handle, while the highlights below go on the
                // export handle. Both must be open by this point.
                m_lnk.SetHiliteStampImages(m_hdoc, m_srcInfo.m_stampimages);
            }
            m_lnk.SetHilites(m_hExport, m_srcInfo.m_highlights);
                      
            if (m_srcInfo.m_HilitesJsonDataList != null)
            {
                foreach (string jsonData in m_srcInfo.m_HilitesJsonDataList)
                {
                    m_lnk.EXApplyHilites(m_hExport, jsonData);
                }
            }
            if (m_srcInfo.m_Redactions != null)
            {
                foreach (global::OutsideIn.Annotations.RedactAnnotation redactHilite in m_srcInfo.m_Redactions)
                {
                    // Character offsets are cast to uint, so a negative offset wraps to a large
                    // value.
                    m_lnk.EXRedactText(m_hExport, (uint)redactHilite.StartCharCount, (uint)redactHilite.EndCharCount, redactHilite.Label);
                }
            }
        }

        #region Timeout settings
        /// <summary>
        /// Sets the timeout value for an export call.
        ///         Returns the OptionsCache that the API is called
        /// </summary>
        /// <param name="millisecondsTimeout">timeinterval in milliseconds</param>
        /// <returns>Returns the OptionsCache that the API is called</returns>
        public OptionsCache SetExportTimeout(Int32 millisecondsTimeout)
        {
            m_srcInfo.m_exportTimeout = millisecondsTimeout;

            // Only the export timeout raises a special-option flag; the identify timeout below is
            // just stored.
            this.SetSpecialOptionFlag(SpecialOptionsValue.ExportTimeoutOption);
            return this;
        }

        /// <summary>
        /// Sets the timeout value for a Identify call.
        /// Returns the OptionsCache that the API is called
        /// </summary>
        /// <param name="millisecondsTimeout">timeinterval in milliseconds</param>
        /// <returns>Returns the OptionsCache that the API is called</returns>
        public OptionsCache SetIdentifyTimeout(Int32 millisecondsTimeout)
        {
            m_srcInfo.m_identifyTimeout = millisecondsTimeout;
            return this;
        }
        #endregion
        #region PageInformation settings

        /// <summary>
        /// Opens the document and returns the page count without exporting the document.
        /// </summary>
        /// <param name="Format">The export format for which the page count is needed.</param>
        /// <returns>The page count</returns>
        public int GetPageCount(FileFormat Format)
        {
            Int64 pageCount = 0;
            try
            {
                this.BeforeProcess(m_cumulativeInfo.m_exportTimeout);

                // The base open is called directly, so page counting always opens the source fresh
                // and never uses the merge path.
                base.OpenDocument();

                // reset any settings from a previous file
                SetOptions(m_hdoc, OptionScopeValue.Output);
                
                pageCount = m_lnk.EXCountPages(m_hdoc, Format.GetId());  
            }
            catch (Exception e)
            {
                throw new global::OutsideIn.OutsideInException(@"Failed to obtain the page count.", e);
            }
            finally
            {
                AfterProcess();
            }

            IncreaseOILinkAge(1);
            // The count is read as 64 bits and then truncated to int.
            return (int)pageCount;
        }

        /// <summary>
        /// Specifies special information the API needs about the pages in the output result.
        /// </summary>
        /// <param name="InfoRequirements"></param>
        public void SetPageInformationRequired(PageInformationValues InfoRequirements)
        {
            try
            {
                this.BeforeProcess(FIXED_TIMEOUT);
                verifyOILinkRunning();

                // Option 1001 is set globally, with a null handle, so it affects later exports
                // from this process.
                m_lnk.DASetOption(null, 1001, (int)InfoRequirements);
            }
            finally
            {
                AfterProcess();
            }
        } 
        #endregion
    }
}
