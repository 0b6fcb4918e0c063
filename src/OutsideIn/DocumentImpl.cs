/*
 * Wraps a document held by a separate worker process reached through OILink, on top of an options
 * cache that records the source, options and a dirty flag. OpenDocument opens the source lazily,
 * only while the dirty flag is set, and anything that invalidates the open handle sets that flag
 * again: a new source, a changed access mode, a dead or reset worker, or a closed parent handle.
 * Subdocuments, archive nodes and embedded objects borrow the parent's link and open their own
 * handle from the parent's handle. Public operations run inside a reference-counted
 * BeforeProcess/AfterProcess bracket around the monitor, and saves add to the worker's age until a
 * parent document restarts it. The annotation methods only queue highlight, stamp and redaction
 * data in the source info.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace OutsideIn
{
    /// <summary>
    /// The handle m_hdoc, link m_lnk, dirty flag m_bDirtyFlag, m_srcInfo and m_cumulativeInfo are
    /// not declared here and come from the options cache base.
    /// </summary>
    internal class DocumentImpl : Options.OptionsCacheImpl, Document, Options.OptionsCache, Annotations.IAnnotatable
    {
        /// <summary>
        /// Equals 0x04000000, a single bit that OpenDocument ORs into the open flags when
        /// non-sequential access is requested.
        /// </summary>
        private const uint OPENDOCUMENT_ARCHIVEONLY = 67108864u;
        private const uint OPENDOCUMENT_CONTINUEONFAILURE = 2147483648u;
        /// <summary>
        /// Timeout handed to BeforeProcess for short calls; saves and exports use
        /// m_cumulativeInfo.m_exportTimeout instead.
        /// </summary>
        protected const int FIXED_TIMEOUT = 10000;
        /// <summary>
        /// A parent document's worker is killed and replaced once its reported age reaches this
        /// value; each save adds 1 to the age.
        /// </summary>
        private const int OILINK_RESET_THRESHOLD = 200;

        /// <summary>
        /// Tree fetched by IsArchive; null means either not yet fetched or the worker answered with
        /// an error code. Together with m_bRetrievedTree it is fetched at most once for this
        /// object, even if the source changes later.
        /// </summary>
        private oilinkmessages.DAGetTreeResponse m_archive;
        private bool m_bRetrievedTree;
        /// <summary>
        /// Result of OILink.init; Init throws when it reports the worker as unavailable.
        /// </summary>
        protected OILink.OILinkStatus m_oilstatus;
        /// <summary>
        /// Native id of the worker taken in verifyOILinkRunning. ResetOILinkProcess leaves it
        /// unchanged, so it can name a killed worker until the next verify.
        /// </summary>
        private int m_OILinkProcessId;
        /// <summary>
        /// Selects which close call CloseDocHandle makes, and limits age resets and returning the
        /// worker to the monitor to ParentDoc.
        /// </summary>
        protected DocTypeValue m_doctype;
        /// <summary>
        /// Set when a failure is followed by finding the worker dead; Close then skips closing the
        /// handle. Cleared whenever a new worker is taken or the worker is reset.
        /// </summary>
        protected bool m_ProcessInterrupted;
        private OILink.IAuthenticate _UserAuthentication;
        /// <summary>
        /// Nesting depth of BeforeProcess calls; the monitor is entered on the step from 0 to 1 and
        /// left on the step from 1 to 0.
        /// </summary>
        private int m_ProcessReferenceCounter;

        internal DocumentImpl(OILink.IAuthenticate UserAuthentication)
        {
            _UserAuthentication = UserAuthentication;
            Init(null);
        }

        internal DocumentImpl(DirectoryInfo OILinkDir, OILink.IAuthenticate UserAuthentication)
        {
            _UserAuthentication = UserAuthentication;
            Init(OILinkDir);
        }

        /// <summary>
        /// Options are copied from Original through the base constructor.
        /// </summary>
        internal DocumentImpl(Document Original, DirectoryInfo OILinkDir)
            : base((Options.OptionsCacheImpl)Original)
        {
            // Original must be a DocumentImpl, or this cast throws InvalidCastException. Reusing
            // its authentication object means worker lookups in the monitor use the same key.
            _UserAuthentication = ((DocumentImpl)Original)._UserAuthentication;
            Init(OILinkDir);
        }

        /// <summary>
        /// Only checks the worker environment and registers with the monitor; no worker is taken
        /// here, so m_lnk stays unset until verifyOILinkRunning.
        /// </summary>
        private void Init(DirectoryInfo OILinkDir)
        {
            m_oilstatus = OILink.OILink.init(OILinkDir, _UserAuthentication);
            if (!m_oilstatus.isAvailable())
            {
                throw new OutsideInException(m_oilstatus.getProblem());
            }
            // Reached only after the status check passes, so a constructor that throws never
            // registers with the monitor.
            OILink.OILinkMonitor.use();
            m_doctype = DocTypeValue.ParentDoc;
        }

        /// <summary>
        /// Shares the handle and link with doc. CloseDocHandle has no case for Copy, so closing a
        /// copy just drops its reference and leaves the shared handle open. Options come from the
        /// base's parameterless constructor, not from doc.
        /// </summary>
        protected DocumentImpl(DocumentImpl doc)
        {
            m_doctype = DocTypeValue.Copy;
            m_hdoc = doc.m_hdoc;
            m_lnk = doc.m_lnk;
        }

        private DocumentImpl(DocTypeValue doctype)
        {
            m_doctype = doctype;
            m_hdoc = null;
        }

        /// <summary>
        /// The parent must hold an open handle on a live link. Options are inherited from the
        /// parent and applied at Input scope to the new handle. The dirty flag is cleared so
        /// OpenDocument never reopens a source for this document.
        /// </summary>
        protected DocumentImpl(DocumentImpl parentdoc, int nSubId, SubDocumentIdentifierTypeValue idType)
            : base(parentdoc)
        {
            m_lnk = parentdoc.m_lnk;
            m_hdoc = m_lnk.DAOpenSubdocumentById(parentdoc.m_hdoc, nSubId, (int)idType);
            m_bDirtyFlag = false;
            m_doctype = DocTypeValue.SubDoc;
            SetOptions(m_hdoc, Options.OptionScopeValue.Input);
        }

        /// <summary>
        /// Opens one archive record of the parent by number; as an ArchiveNode it is closed with
        /// DACloseTreeRecord.
        /// </summary>
        protected DocumentImpl(DocumentImpl parentdoc, int dwRecordNum)
            : base(parentdoc)
        {
            m_lnk = parentdoc.m_lnk;
            m_hdoc = m_lnk.DAOpenTreeRecord(parentdoc.m_hdoc, dwRecordNum);
            m_bDirtyFlag = false;
            m_doctype = DocTypeValue.ArchiveNode;
            SetOptions(m_hdoc, Options.OptionScopeValue.Input);
        }

        /// <summary>
        /// Opens an embedded object of the parent. CloseDocHandle has no case for Object, so
        /// closing it only drops the reference; GetObjectInfo is answered only for this type.
        /// </summary>
        protected DocumentImpl(DocumentImpl parentdoc, SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4)
            : base(parentdoc)
        {
            m_lnk = parentdoc.m_lnk;
            m_hdoc = m_lnk.DAOpenDocumentObject(parentdoc.m_hdoc, (int)objType, data1, data2, data3, data4);
            m_bDirtyFlag = false;
            m_doctype = DocTypeValue.Object;
            SetOptions(m_hdoc, Options.OptionScopeValue.Input);
        }

        protected DocumentImpl(DocumentImpl parentdoc, uint flags, uint data1, uint data2)
            : base(parentdoc)
        {
            m_lnk = parentdoc.m_lnk;
            // The unchecked casts wrap values above int.MaxValue; for example 0x80000000 arrives
            // as -2147483648.
            m_hdoc = m_lnk.DAOpenTreeRecord(parentdoc.m_hdoc, (int)flags, (int)data1, (int)data2);
            m_bDirtyFlag = false;
            m_doctype = DocTypeValue.ArchiveNode;
            SetOptions(m_hdoc, Options.OptionScopeValue.Input);
        }

        public override Options.OptionsCache SetSourceFile(FileInfo file)
        {
            // Here the base call runs first, so if it throws the flag stays as it was; the other
            // overloads set the flag before delegating.
            base.SetSourceFile(file);
            m_bDirtyFlag = true;
            return this;
        }

        public override Options.OptionsCache SetSourceFile(Stream file, string Filename)
        {
            m_bDirtyFlag = true;
            return base.SetSourceFile(file, Filename);
        }

        public override Options.OptionsCache SetSourceFile(Stream file)
        {
            m_bDirtyFlag = true;
            return base.SetSourceFile(file);
        }

        public override Options.OptionsCache SetSourceFile(string filename)
        {
            m_bDirtyFlag = true;
            return base.SetSourceFile(filename);
        }

        public override Options.OptionsCache SetOpenForNonSequentialAccess(bool bOpenForNonSequentialAccess)
        {
            base.SetOpenForNonSequentialAccess(bOpenForNonSequentialAccess);
            // The access mode is applied only when the source is opened, as a flag bit, so a
            // change takes effect only after a reopen.
            m_bDirtyFlag = true;
            return this;
        }

        /// <summary>
        /// Ensures m_lnk is a live worker. A handle from an absent or dead worker is dropped and
        /// the document marked dirty, so OpenDocument reopens the source. A pooled worker for the
        /// same authentication is preferred over starting a new one.
        /// </summary>
        protected void verifyOILinkRunning()
        {
            if (m_lnk == null || !m_lnk.isAlive())
            {
                if (m_hdoc != null)
                {
                    m_bDirtyFlag = true;
                }
                m_hdoc = null;
                // A replaced worker is not the one that was interrupted.
                m_ProcessInterrupted = false;
                m_lnk = (OILink.OILink)OILink.OILinkMonitor.getProcessOwner(_UserAuthentication);
                if (m_lnk == null)
                {
                    m_lnk = new OILink.OILink(_UserAuthentication);
                }
                if (m_lnk != null)
                {
                    m_OILinkProcessId = m_lnk.NativeProcessId;
                }
            }
            else
            {
                // The live worker is kept, together with any handle already open in it.
                WriteDebugString("In verifyOILinkRunning - re-using oilink with process: " + m_lnk.ToString());
            }
        }

        /// <summary>
        /// Restarts the worker according to the error's handling method; other methods leave it
        /// running. Any failure during the restart is swallowed, so the caller's own exception is
        /// the one reported.
        /// </summary>
        protected void HandleOILinkError(OILink.OILinkErrorCodeException ex)
        {
            try
            {
                switch (ex.getSccErr().ErrorHandlingMethod)
                {
                    case OILink.OILinkSccErr.ErrorHandling.RestartOILink:
                        ResetOILinkProcess(false);
                        break;
                    case OILink.OILinkSccErr.ErrorHandling.CloseFilesAndRestartOILink:
                        ResetOILinkProcess(true);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Kills the worker and clears all per-worker state. With bCloseHandles the handle is first
        /// closed in its own bracket; if that close throws, the rest of this method is skipped and
        /// the exception propagates.
        /// </summary>
        protected virtual void ResetOILinkProcess(bool bCloseHandles)
        {
            bool wasOpen = m_hdoc != null;
            if (bCloseHandles)
            {
                try
                {
                    BeforeProcess(FIXED_TIMEOUT);
                    CloseDocHandle();
                }
                finally
                {
                    AfterProcess();
                }
            }
            if (m_lnk != null && m_lnk.isAlive())
            {
                WriteDebugString("In ResetOILinkProcess in Document - getting ready to kill the process " + m_lnk);
                // Removed from the monitor before it is ended, so it is not handed out again as a
                // pooled worker.
                OILink.OILinkMonitor.RemoveProcess(m_lnk);
                m_lnk.endProcess();
            }
            else
            {
                WriteDebugString("In ResetOILinkProcess in Document - Not killing the process " + m_lnk);
            }
            // The document is marked dirty if a handle was open, so the next OpenDocument reopens
            // it in the new worker instead of using a handle the killed process owned; a source
            // not yet opened stays dirty.
            m_bDirtyFlag |= wasOpen;
            m_hdoc = null;
            m_ProcessInterrupted = false;
            m_lnk = null;
            // Releases an outer bracket still open around the reset. For example, GetFileId holds
            // the count at 1; an error reset raises it to 2 and back to 1, this call drops it to 0
            // and leaves the monitor, and GetFileId's own AfterProcess then sees 0 and returns.
            if (m_ProcessReferenceCounter != 0)
            {
                AfterProcess();
            }
            m_ProcessReferenceCounter = 0;
        }

        /// <summary>
        /// Adds count to the shared worker's age. Derived documents add to the parent's worker but
        /// never restart it; only a ParentDoc resets the worker once the age reaches the threshold.
        /// </summary>
        protected void IncreaseOILinkAge(int count)
        {
            if (m_lnk == null)
            {
                return;
            }
            m_lnk.increaseAge(count);
            if (DocTypeValue.ParentDoc == m_doctype && m_lnk != null && m_lnk.getAge() >= OILINK_RESET_THRESHOLD)
            {
                try
                {
                    WriteDebugString("In IncreaseOILinkAge - about to call ResetOILinkProcess due to age");
                    ResetOILinkProcess(true);
                }
                catch (Exception ex)
                {
                    // A reset failure surfaces as an OutsideInException with the original as its
                    // inner exception.
                    throw new OutsideInException("Error resetting oilink process", ex);
                }
            }
        }

        /// <summary>
        /// Callers normally hold a BeforeProcess bracket. It always returns 0; failures arrive as
        /// OutsideInException. While the dirty flag is clear, nothing but the worker check is done.
        /// </summary>
        protected virtual int OpenDocument()
        {
            verifyOILinkRunning();
            try
            {
                if (m_bDirtyFlag)
                {
                    if (m_hdoc != null)
                    {
                        // Lets subclasses release their own state before the old handle is closed.
                        Close_Internal();
                        CloseDocHandle();
                    }
                    // A source type equal to the enum's default (zero) value means no source has
                    // been set.
                    if (m_srcInfo.m_srcFileType == default(Options.IO_FILETYPE))
                    {
                        throw new OutsideInException("No input document currently specified");
                    }
                    // Global options go to the worker before opening; Input-scope options go to
                    // the new handle afterwards.
                    SetOptions(null, Options.OptionScopeValue.Global);
                    SetPasswordAndNotesId();
                    // The forced format id, or 0, combined with the archive bit; an id of 5 with
                    // non-sequential access gives 5 | 67108864 = 67108869.
                    int openFlags = m_srcInfo.format == null ? 0 : m_srcInfo.format.GetId();
                    openFlags |= m_cumulativeInfo.m_bOpenForNonSequentialAccess ? (int)OPENDOCUMENT_ARCHIVEONLY : 0;
                    // The callback is set again on each open because the worker may have been
                    // replaced since the last open.
                    m_lnk.SetCallback(m_cumulativeInfo.m_callback);
                    switch (m_srcInfo.m_srcFileType)
                    {
                        case Options.IO_FILETYPE.Name:
                            WriteDebugString(" Value = " + m_ProcessReferenceCounter.ToString() + "    : Open Document " + m_srcInfo.m_srcFile);
                            m_hdoc = m_lnk.DAOpenDocument(m_srcInfo.m_srcFile, openFlags);
                            break;
                        case Options.IO_FILETYPE.Stream:
                            m_hdoc = m_lnk.DAOpenDocument(m_srcInfo.m_srcStream, openFlags, oilinkmessages.IOType.Iostream);
                            break;
                        case Options.IO_FILETYPE.MemMapFile:
                            m_hdoc = m_lnk.DAOpenDocument(m_srcInfo.m_srcMemMapFile, openFlags);
                            break;
                    }
                    // A reopened source is always a parent document, whatever type this object had
                    // before.
                    m_doctype = DocTypeValue.ParentDoc;
                    SetOptions(m_hdoc, Options.OptionScopeValue.Input);
                    m_bDirtyFlag = false;
                }
            }
            catch (OILink.OILinkTimeOutException timeoutEx)
            {
                WriteDebugString("In OpenDocument() in DocImpl - OILinkTimeOutException caught");
                // Timeouts are reported with the export-timeout error code rather than the link's
                // own message.
                throw new OutsideInException(timeoutEx, OILink.OILinkSccErr.OILINK_EXPORTTIMEOUT);
            }
            catch (OILink.OILinkErrorCodeException codeEx)
            {
                // The engine refused the source (a wrong password, say) and is still running.
                HandleOILinkError(codeEx);
                // The error is wrapped and rethrown even when HandleOILinkError has restarted the
                // worker.
                throw new OutsideInException(codeEx);
            }
            catch (OILink.OILinkException linkEx)
            {
                WriteDebugString("In OpenDocument() in DocImpl - OILinkException caught");
                // Only a dead worker marks the document interrupted; a live one keeps its state
                // and the error is rethrown.
                if (m_lnk == null || !m_lnk.isAlive())
                {
                    m_ProcessInterrupted = true;
                    WriteDebugString("In OpenDocument() in DocImpl - OILinkException caught - OI process was killed by the OS due to a fatal exception");
                    throw new OutsideInException("OI process was killed by the OS due to a fatal exception");
                }
                WriteDebugString("In OpenDocument() in DocImpl - OILinkException caught - rethrow");
                throw new OutsideInException(linkEx.Message, linkEx);
            }
            return 0;
        }

        /// <summary>
        /// Unless the worker was found dead, closes the handle inside a bracket and swallows any
        /// close failure. A live worker of a parent document is returned to the monitor's pool for
        /// this authentication; derived documents only drop their reference and leave the worker
        /// with its owner.
        /// </summary>
        public virtual void Close()
        {
            WriteDebugString("In Close() document");
            if (!m_ProcessInterrupted)
            {
                try
                {
                    BeforeProcess(FIXED_TIMEOUT);
                    CloseDocHandle();
                    // The return runs the finally block below, so the pool step happens whether or
                    // not closing succeeded.
                    return;
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    AfterProcess();
                    if (m_lnk != null && m_lnk.isAlive() && DocTypeValue.ParentDoc == m_doctype)
                    {
                        WriteDebugString("In Close() in DocImpl - calling addProcessOwner on " + m_lnk);
                        OILink.OILinkMonitor.addProcessOwner(m_lnk, _UserAuthentication);
                        m_lnk = null;
                    }
                    else
                    {
                        WriteDebugString("In Close() in DocImpl - not calling addProcessOwner as m_lnk is null or dead");
                    }
                }
            }
            // Reached only when the worker was interrupted; the dead worker is just forgotten.
            m_lnk = null;
        }

        public virtual void Close_Internal()
        {
        }

        /// <summary>
        /// Closes the handle according to document type and marks a parent document dirty so its
        /// source is reopened on next use. A failure is turned into OutsideInException, and marks
        /// the document interrupted when the worker is found dead.
        /// </summary>
        protected void CloseDocHandle()
        {
            try
            {
                if (m_hdoc != null)
                {
                    switch (m_doctype)
                    {
                        case DocTypeValue.ParentDoc:
                        case DocTypeValue.SubDoc:
                            m_lnk.DACloseDocument(m_hdoc, true);
                            break;
                        case DocTypeValue.ArchiveNode:
                            m_lnk.DACloseTreeRecord(m_hdoc);
                            break;
                    }
                    m_hdoc = null;
                    // A parent document opens its source again when it is next used.
                    m_bDirtyFlag |= DocTypeValue.ParentDoc == m_doctype;
                }
            }
            catch (Exception ex)
            {
                if (m_lnk == null || !m_lnk.isAlive())
                {
                    m_ProcessInterrupted = true;
                    throw new OutsideInException("OI process was killed by the OS due to a fatal exception");
                }
                throw new OutsideInException(ex.Message);
            }
        }

        /// <summary>
        /// Opens the source if needed and asks the worker for the format. The default flag value
        /// returns the normalized id; any other value returns the raw id.
        /// </summary>
        public FileFormat GetFileId(FileIdInfoFlagValue dwFlags)
        {
            try
            {
                BeforeProcess(FIXED_TIMEOUT);
                OpenDocument();
                OILink.OILinkFileIdResult result = m_lnk.DAGetFileId(m_hdoc);
                return dwFlags == default(FileIdInfoFlagValue) ? FileFormat.ForId(result.m_normalId) : FileFormat.ForId(result.m_rawId);
            }
            catch (Exception ex)
            {
                WriteDebugString(" In GetFileId - exception caught");
                // A worker already flagged as interrupted, or found dead, is reported the same
                // way; other errors are rethrown as they are.
                if (m_ProcessInterrupted || m_lnk == null || !m_lnk.isAlive())
                {
                    WriteDebugString(" In GetFileId - exception caught and interrupted=true");
                    m_ProcessInterrupted = true;
                    throw new OutsideInException("OI process was killed by the OS due to a fatal exception");
                }
                throw ex;
            }
            finally
            {
                AfterProcess();
            }
        }

        /// <summary>
        /// The caller must hold a bracket. An error-code answer is cached as "not an archive";
        /// other failures are wrapped and not cached, so the next call tries again.
        /// </summary>
        private bool IsArchive()
        {
            if (!m_bRetrievedTree)
            {
                try
                {
                    OpenDocument();
                    m_archive = m_lnk.DAGetTree(m_hdoc);
                    m_bRetrievedTree = true;
                }
                catch (OILink.OILinkErrorCodeException)
                {
                    m_archive = null;
                    m_bRetrievedTree = true;
                }
                catch (Exception ex)
                {
                    throw new OutsideInException(ex.Message, ex);
                }
            }
            return m_archive != null;
        }

        /// <summary>
        /// Returns 0 when the source is not an archive.
        /// </summary>
        public int GetArchiveNodeCount()
        {
            try
            {
                BeforeProcess(FIXED_TIMEOUT);
                if (IsArchive())
                {
                    return m_archive.TreeNodes.Count;
                }
            }
            finally
            {
                AfterProcess();
            }
            return 0;
        }

        /// <summary>
        /// Returns null when the source is not an archive or nNodeNum is at or beyond the node
        /// count; only the upper bound is checked.
        /// </summary>
        public ArchiveNode GetArchiveNode(int nNodeNum)
        {
            ArchiveNode node = null;
            try
            {
                BeforeProcess(FIXED_TIMEOUT);
                if (IsArchive() && nNodeNum < m_archive.TreeNodes.Count)
                {
                    oilinkmessages.DATreeNode treeNode = m_archive.TreeNodes[nNodeNum];
                    node = new ArchiveNode(nNodeNum, treeNode.Name, treeNode.Size, treeNode.Time, treeNode.IsDirectory);
                }
            }
            finally
            {
                AfterProcess();
            }
            return node;
        }

        /// <summary>
        /// The string overloads wrap the path in a FileInfo, whose constructor throws on an empty
        /// or malformed path.
        /// </summary>
        public void SaveArchiveNode(int nNodeNum, string strFileName)
        {
            FileInfo fileinfo = new FileInfo(strFileName);
            SaveArchiveNode(nNodeNum, fileinfo);
        }

        public void SaveArchiveNode(ArchiveNode ArcNode, string strFileName)
        {
            SaveArchiveNode(ArcNode.NodeNum, strFileName);
        }

        /// <summary>
        /// Saves one archive record by index under the export timeout. The age grows in the finally
        /// block, so a failed save also counts toward a restart.
        /// </summary>
        public void SaveArchiveNode(int nNodeNum, FileInfo fileinfo)
        {
            try
            {
                BeforeProcess(m_cumulativeInfo.m_exportTimeout);
                OpenDocument();
                m_lnk.DASaveTreeRecord(m_hdoc, nNodeNum, fileinfo);
            }
            catch (Exception ex)
            {
                if (!m_lnk.isAlive())
                {
                    m_ProcessInterrupted = true;
                    throw new OutsideInException("OI process was killed by the OS due to a fatal exception");
                }
                throw ex;
            }
            finally
            {
                AfterProcess();
                IncreaseOILinkAge(1);
            }
        }

        public void SaveArchiveNode(ArchiveNode ArcNode, FileInfo fileinfo)
        {
            SaveArchiveNode(ArcNode.NodeNum, fileinfo);
        }

        public void SaveArchiveNode(uint flags, uint params1, uint params2, string strFileName)
        {
            FileInfo fileinfo = new FileInfo(strFileName);
            SaveArchiveNode(flags, params1, params2, fileinfo);
        }

        /// <summary>
        /// Addresses a record by flags and two parameters, which requires non-sequential access.
        /// The check runs before OpenDocument, so a document without it fails before the worker is
        /// asked to do anything.
        /// </summary>
        public void SaveArchiveNode(uint flags, uint params1, uint params2, FileInfo fileinfo)
        {
            try
            {
                BeforeProcess(m_cumulativeInfo.m_exportTimeout);
                if (!m_cumulativeInfo.m_bOpenForNonSequentialAccess)
                {
                    throw new OutsideInException("Error : Opening for Nonsequential access is not set");
                }
                OpenDocument();
                m_lnk.DASaveTreeRecord(m_hdoc, (int)flags, (int)params1, (int)params2, fileinfo);
            }
            catch (Exception ex)
            {
                if (!m_lnk.isAlive())
                {
                    m_ProcessInterrupted = true;
                    throw new OutsideInException("OI process was killed by the OS due to a fatal exception");
                }
                throw ex;
            }
            finally
            {
                AfterProcess();
                IncreaseOILinkAge(1);
            }
        }

        public void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, string strFileName)
        {
            FileInfo fileinfo = new FileInfo(strFileName);
            SaveInputObject(objType, data1, data2, data3, data4, fileinfo);
        }

        public void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, Stream file)
        {
            SaveInputObject(objType, data1, data2, data3, data4, null, file);
        }

        public void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, FileInfo fileinfo)
        {
            SaveInputObject(objType, data1, data2, data3, data4, fileinfo, null);
        }

        /// <summary>
        /// The public overloads pass exactly one of fileinfo and strm; a null stream selects the
        /// file path. Unlike SaveArchiveNode, the age grows only after a successful save, because
        /// the increment follows the finally block.
        /// </summary>
        private void SaveInputObject(SubObjectTypeValue objType, uint data1, uint data2, uint data3, uint data4, FileInfo fileinfo, Stream strm)
        {
            try
            {
                BeforeProcess(m_cumulativeInfo.m_exportTimeout);
                OpenDocument();
                OILink.OIHandle objHandle = m_lnk.DAOpenDocumentObject(m_hdoc, (int)objType, data1, data2, data3, data4);
                if (objHandle == null)
                {
                    throw new OutsideInException("No source document has been provided or the source document has already been closed");
                }
                try
                {
                    if (strm == null)
                    {
                        m_lnk.DASaveInputObject(objHandle, fileinfo);
                    }
                    else
                    {
                        m_lnk.DASaveInputObject(objHandle, new OILink.StreamToBasicIO(strm, null, false));
                    }
                }
                finally
                {
                    // The object handle is closed right after saving, even a failed one, so only
                    // the parent handle stays open in the worker.
                    m_lnk.DACloseDocument(objHandle, false);
                }
            }
            catch (Exception ex)
            {
                if (!m_lnk.isAlive())
                {
                    m_ProcessInterrupted = true;
                    throw new OutsideInException("OI process was killed by the OS due to a fatal exception");
                }
                throw ex;
            }
            finally
            {
                AfterProcess();
            }
            IncreaseOILinkAge(1);
        }

        /// <summary>
        /// Answered only for a document opened as an embedded object, using the handle opened in
        /// the constructor; no source is opened here. Returns null for other types or when the
        /// worker gives no response.
        /// </summary>
        public Options.ObjectInfo GetObjectInfo()
        {
            if (m_doctype == DocTypeValue.Object)
            {
                if (m_lnk == null || !m_lnk.isAlive())
                {
                    throw new OutsideInException("Failed to get object info. OILink process is not running.");
                }
                try
                {
                    BeforeProcess(FIXED_TIMEOUT);
                    oilinkmessages.DAGetObjectInfoResponse response = m_lnk.DAGetObjectInfo(m_hdoc);
                    if (response != null)
                    {
                        return new Options.ObjectInfo(response);
                    }
                }
                finally
                {
                    AfterProcess();
                }
            }
            return null;
        }

        public void AddTextHighlight(Annotations.HighlightTextAnnotation textanno)
        {
            AddTextHighlight(textanno, null, null);
        }

        public void AddTextHighlight(Annotations.HighlightTextAnnotation textanno, string Comment)
        {
            AddTextHighlight(textanno, Comment, null);
        }

        public void AddTextHighlight(Annotations.HighlightTextAnnotation textanno, Dictionary<string, string> Properties)
        {
            AddTextHighlight(textanno, null, Properties);
        }

        /// <summary>
        /// Builds a text highlight and appends it to m_srcInfo.m_highlights; nothing is sent to the
        /// worker here. The comment is set only when one is given.
        /// </summary>
        public void AddTextHighlight(Annotations.HighlightTextAnnotation textanno, string Comment, Dictionary<string, string> Properties)
        {
            oilinkmessages.Hilite hilite = new oilinkmessages.Hilite();
            hilite.Type = oilinkmessages.Hilite.Types.HiliteType.Text;
            hilite.Text = textanno.GetOILinkHiliteText();
            if (Comment != null)
            {
                hilite.CommentText = Comment;
            }
            AddHiliteProperties(hilite, Properties);
            m_srcInfo.m_highlights.Add(hilite);
        }

        public void InsertText(long StartCharCount, string Text, ColorInfo Foreground, ColorInfo Background)
        {
            InsertText(StartCharCount, Text, Foreground, Background, Annotations.CharAttributeValues.Normal, Annotations.CharAttributeValues.All);
        }

        public void InsertText(long StartCharCount, string Text, Annotations.CharAttributeValues CharAttrs, Annotations.CharAttributeValues CharMask)
        {
            InsertText(StartCharCount, Text, null, null, CharAttrs, CharMask);
        }

        public void InsertText(long StartCharCount, string Text, ColorInfo Foreground, ColorInfo Background, Annotations.CharAttributeValues CharAttrs, Annotations.CharAttributeValues CharMask)
        {
        }

        public void HideText(long StartCharCount, long EndCharCount)
        {
        }

        public void AddAreaHighlight(Annotations.HighlightAreaAnnotation HiliteAreaAnno)
        {
            AddAreaHighlight(HiliteAreaAnno, null, null);
        }

        public void AddAreaHighlight(Annotations.HighlightAreaAnnotation HiliteAreaAnno, string Comment)
        {
            AddAreaHighlight(HiliteAreaAnno, Comment, null);
        }

        public void AddAreaHighlight(Annotations.HighlightAreaAnnotation HiliteAreaAnno, Dictionary<string, string> Properties)
        {
            AddAreaHighlight(HiliteAreaAnno, null, Properties);
        }

        public void AddAreaHighlight(Annotations.HighlightAreaAnnotation HiliteAreaAnno, string Comment, Dictionary<string, string> Properties)
        {
            oilinkmessages.Hilite hilite = new oilinkmessages.Hilite();
            hilite.Type = oilinkmessages.Hilite.Types.HiliteType.Area;
            hilite.Area = HiliteAreaAnno.GetOILinkHiliteArea();
            if (Comment != null)
            {
                hilite.CommentText = Comment;
            }
            AddHiliteProperties(hilite, Properties);
            m_srcInfo.m_highlights.Add(hilite);
        }

        /// <summary>
        /// Adds one name/value property per dictionary key; a null dictionary adds none. Property
        /// order follows the dictionary's enumeration order.
        /// </summary>
        private void AddHiliteProperties(oilinkmessages.Hilite hilite, Dictionary<string, string> Properties)
        {
            if (Properties != null)
            {
                foreach (string key in Properties.Keys)
                {
                    oilinkmessages.HiliteProperty property = new oilinkmessages.HiliteProperty();
                    property.Name = key;
                    property.Value = Properties[key];
                    hilite.Properties.Add(property);
                }
            }
        }

        public void AddStampAnnotation(Annotations.StampAnnotation StampAnno)
        {
            AddStampAnnotation(StampAnno, null, null);
        }

        public void AddStampAnnotation(Annotations.StampAnnotation StampAnno, string Comment)
        {
            AddStampAnnotation(StampAnno, Comment, null);
        }

        public void AddStampAnnotation(Annotations.StampAnnotation StampAnno, Dictionary<string, string> Properties)
        {
            AddStampAnnotation(StampAnno, null, Properties);
        }

        public void AddStampAnnotation(Annotations.StampAnnotation StampAnno, string Comment, Dictionary<string, string> Properties)
        {
            oilinkmessages.Hilite hilite = new oilinkmessages.Hilite();
            hilite.Type = oilinkmessages.Hilite.Types.HiliteType.Stamp;
            hilite.Stamp = StampAnno.GetOILinkHiliteStamp();
            if (Comment != null)
            {
                hilite.CommentText = Comment;
            }
            AddHiliteProperties(hilite, Properties);
            m_srcInfo.m_highlights.Add(hilite);
        }

        /// <summary>
        /// Queues raw highlight JSON; a null string is ignored and the list is created on first
        /// use.
        /// </summary>
        public void ApplyHighlights(string HiliteJsonData)
        {
            if (HiliteJsonData != null)
            {
                if (m_srcInfo.m_HilitesJsonDataList == null)
                {
                    m_srcInfo.m_HilitesJsonDataList = new List<string>();
                }
                m_srcInfo.m_HilitesJsonDataList.Add(HiliteJsonData);
            }
        }

        /// <summary>
        /// Each file is registered with the worker to get an IO id, so a live worker must exist
        /// first; hence the verify call.
        /// </summary>
        public void AddStampImage(Dictionary<string, FileInfo> stamps)
        {
            verifyOILinkRunning();
            if (m_srcInfo.m_stampimages == null)
            {
                m_srcInfo.m_stampimages = new List<oilinkmessages.HiliteStampImage>();
            }
            foreach (string stampName in stamps.Keys)
            {
                oilinkmessages.HiliteStampImage stampImage = new oilinkmessages.HiliteStampImage();
                stampImage.StampName = stampName;
                stampImage.IoId = m_lnk.GetIoIdForFile(stamps[stampName]);
                stampImage.Type = oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.File;
                m_srcInfo.m_stampimages.Add(stampImage);
            }
        }

        /// <summary>
        /// URL stamps need no worker; OriginalString keeps each URI as it was written.
        /// </summary>
        public void AddStampImage(Dictionary<string, Uri> stamps)
        {
            if (m_srcInfo.m_stampimages == null)
            {
                m_srcInfo.m_stampimages = new List<oilinkmessages.HiliteStampImage>();
            }
            foreach (string stampName in stamps.Keys)
            {
                oilinkmessages.HiliteStampImage stampImage = new oilinkmessages.HiliteStampImage();
                stampImage.StampName = stampName;
                stampImage.Url = stamps[stampName].OriginalString;
                stampImage.Type = oilinkmessages.HiliteStampImage.Types.HiliteStampImageType.Url;
                m_srcInfo.m_stampimages.Add(stampImage);
            }
        }

        /// <summary>
        /// Queues the redaction in the source info; the list is created on first use.
        /// </summary>
        public virtual void RedactText(Annotations.RedactAnnotation RedactAnno)
        {
            if (m_srcInfo.m_Redactions == null)
            {
                m_srcInfo.m_Redactions = new List<Annotations.RedactAnnotation>();
            }
            m_srcInfo.m_Redactions.Add(RedactAnno);
        }

        /// <summary>
        /// Enters the monitor only on the outermost call. For example, SaveArchiveNode raises the
        /// count from 0 to 1 and calls beforeProcess; a nested reset raises it to 2 and back to 1
        /// without touching the monitor again.
        /// </summary>
        protected void BeforeProcess(int timeout)
        {
            if (m_ProcessReferenceCounter == 0)
            {
                OILink.OILinkMonitor.beforeProcess(timeout);
            }
            m_ProcessReferenceCounter++;
        }

        protected void AfterProcess()
        {
            WriteDebugString(" m_ProcessReferenceCounter = " + m_ProcessReferenceCounter.ToString() + "    AfterProcess called");
            // An extra call at zero is ignored, so unmatched AfterProcess calls never unbalance
            // the monitor.
            if (m_ProcessReferenceCounter == 0)
            {
                return;
            }
            m_ProcessReferenceCounter--;
            if (m_ProcessReferenceCounter < 0)
            {
                WriteDebugString(" Value = " + m_ProcessReferenceCounter.ToString() + "    : ************ PROBLEM ***************");
            }
            if (m_ProcessReferenceCounter == 0)
            {
                OILink.OILinkMonitor.afterProcess();
            }
        }

        /// <summary>
        /// Discards its message, so the debug traces throughout this class have no effect.
        /// </summary>
        protected void WriteDebugString(string message)
        {
        }

        /// <summary>
        /// Returns the id recorded by the last verifyOILinkRunning, or 0 if none has run yet.
        /// </summary>
        public int GetNativeProcessId()
        {
            return m_OILinkProcessId;
        }
    }
}
