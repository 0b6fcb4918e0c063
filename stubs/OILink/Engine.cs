// Stand-in for the conversion engine, OILink.exe. The real engine is a whole conversion engine and
// renderer and is not rebuilt here. This small program speaks the same protocol as the engine over
// standard input and output (the StandardIO transport) and computes plain answers from the input
// it is given; Rendition.cs says what it makes of documents.
//
// Framing, both ways: a 0xBF byte, an int32 little-endian length, the protobuf body. Raw bytes
// follow an IODATA request from the client and an IOWRITEBYTES request to it. While it works on a
// request it calls the client back (file sizes, reads, writes, callbacks) and ends the request
// with its answer or an ErrorResponse whose code OILinkSccErr names.
//
// Arguments: -MEMLIMIT n (reported in each rendition's header), -DEBUG (one line per request on
// stderr). -SHMEMHDL is refused: shared memory needs Windows named objects.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using OILink;
using oilinkmessages;

namespace OILinkStandIn
{
    /// <summary>A request the stand-in refuses, with the code it sends back.</summary>
    class EngineException : Exception
    {
        public readonly OILinkSccErr Error;

        public EngineException(OILinkSccErr error, string message) : base(message)
        {
            Error = error;
        }
    }

    /// <summary>A client-side output that the stand-in writes in order.</summary>
    class Sink
    {
        public int IoId;
        public long Position;
        public bool Opened;
    }

    static partial class Engine
    {
        const int Chunk = 60000;

        static Stream s_in;
        static Stream s_out;
        static bool s_debug;
        static int s_memLimit;
        static long s_nextHandle = 1;
        static readonly Dictionary<long, object> s_handles = new Dictionary<long, object>();

        static int Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "-MEMLIMIT":
                        s_memLimit = int.Parse(args[++i]);
                        break;
                    case "-DEBUG":
                        s_debug = true;
                        break;
                    case "-SHMEMHDL":
                        Console.Error.WriteLine("OILink stand-in: the shared-memory transport needs Windows named objects; use StandardIO.");
                        return 2;
                }
            }
            s_in = Console.OpenStandardInput();
            s_out = Console.OpenStandardOutput();
            ToNative request;
            while ((request = Read()) != null)
            {
                if (s_debug)
                {
                    Console.Error.WriteLine("OILink stand-in: " + request.Type);
                }
                try
                {
                    if (request.Type == ToNative.Types.Type.Exit)
                    {
                        return 0;
                    }
                    Handle(request);
                }
                catch (EngineException e)
                {
                    SendError(e.Error, e.Message);
                }
                catch (Exception e)
                {
                    // Like the engine, give up on a failure it cannot handle: say so and exit.
                    SendError(OILinkSccErr.ENGINEFAILED, e.Message);
                    return 1;
                }
            }
            return 0;
        }

        static void Handle(ToNative r)
        {
            switch (r.Type)
            {
                case ToNative.Types.Type.Starting:
                    Send(new ToClient { Type = ToClient.Types.Type.Imhere, ImHere = new ImHere { ProcessId = Environment.ProcessId } });
                    break;
                case ToNative.Types.Type.Ready:
                    Send(new ToClient { Type = ToClient.Types.Type.Ready });
                    break;
                case ToNative.Types.Type.Coreversioninfo:
                    Version v = typeof(ToNative).Assembly.GetName().Version;
                    DateTime built = File.GetLastWriteTime(typeof(Engine).Assembly.Location);
                    Send(new ToClient
                    {
                        Type = ToClient.Types.Type.Coreversionresponse,
                        VersionInformation = new CoreVersionInfo
                        {
                            StrVersion = v.Major + "." + v.Minor + "." + v.Build,
                            BuildDate = built.ToString("MMM dd yyyy", System.Globalization.CultureInfo.InvariantCulture),
                            BuildTime = built.ToString("HH:mm:ss"),
                        },
                    });
                    break;
                case ToNative.Types.Type.Figetfileid:
                    SendFileId(ReadSource(r.FiGetFileId.IoId, IOType.Iofile), r.FiGetFileId.ExtFI);
                    break;
                case ToNative.Types.Type.Figetfileidviapath:
                    if (!File.Exists(r.FiGetFileIdViaPath.Path))
                    {
                        throw new EngineException(OILinkSccErr.FILEOPENFAILED, "no file at " + r.FiGetFileIdViaPath.Path);
                    }
                    SendFileId(File.ReadAllBytes(r.FiGetFileIdViaPath.Path), r.FiGetFileIdViaPath.ExtFI);
                    break;
                case ToNative.Types.Type.Daopendocument:
                    DAOpenDocument d = r.DaOpenDocument;
                    SendHandle(ToClient.Types.Type.Daopendocumentresponse, Open(ReadSource(d.IoId, d.IoType), d.FiId));
                    break;
                case ToNative.Types.Type.Daclosedocument:
                    Get<Doc>(r.JustHandle.Handle);
                    Close(r.JustHandle.Handle);
                    SendOk();
                    break;
                case ToNative.Types.Type.Dagetfileid:
                    Doc doc = Get<Doc>(r.JustHandle.Handle);
                    Send(new ToClient
                    {
                        Type = ToClient.Types.Type.Dagetfileidresponse,
                        DaGetFileIdResponse = new DAGetFileIdResponse { FileId = doc.FileId, RawFileId = doc.RawId },
                    });
                    break;
                case ToNative.Types.Type.Dasetoption:
                    SetOption(r.DaSetOption);
                    SendOk();
                    break;
                case ToNative.Types.Type.Exopenexport:
                    EXOpenExport o = r.ExOpenExport;
                    Export export = new Export { Doc = Get<Doc>(o.Handle), Format = o.Format, Sink = new Sink { IoId = o.IoId } };
                    SendHandle(ToClient.Types.Type.Exopenexportresponse, export);
                    break;
                case ToNative.Types.Type.Daopennextdocument:
                    DAOpenNextDocument n = r.DaOpenNextDocument;
                    Get<Export>(n.Handle).Current = Open(ReadSource(n.IoId, n.IoType), n.FiId);
                    SendOk();
                    break;
                case ToNative.Types.Type.Exrunexport:
                    Export run = Get<Export>(r.ExRunExport.Handle);
                    EXRunExportResponse status = RunExport(run);
                    if (r.ExRunExport.RunAndClose)
                    {
                        CloseExport(r.ExRunExport.Handle);
                    }
                    else
                    {
                        Send(new ToClient { Type = ToClient.Types.Type.Exrunexportresponse, ExRunExportResponse = status });
                    }
                    break;
                case ToNative.Types.Type.Excloseexport:
                    CloseExport(r.JustHandle.Handle);
                    SendOk();
                    break;
                case ToNative.Types.Type.Excountpages:
                    Send(new ToClient
                    {
                        Type = ToClient.Types.Type.Excountpagesresponse,
                        ExCountPagesResponse = new EXCountPagesResponse { DwPageCount = PageCount(Get<Doc>(r.ExCountPages.Handle), r.ExCountPages.Format) },
                    });
                    break;
                case ToNative.Types.Type.Exaddkeyvaluepairs:
                    foreach (StringKeyValuePair pair in r.ExAddKeyValuePairs.StringPairs)
                    {
                        Get<Export>(r.ExAddKeyValuePairs.Handle).Pairs[pair.Key] = pair.Value;
                    }
                    SendOk();
                    break;
                case ToNative.Types.Type.Sethilites:
                    Get<Export>(r.Hilites.Handle).Hilites.AddRange(r.Hilites.HiliteList);
                    SendOk();
                    break;
                case ToNative.Types.Type.Exapplyhilites:
                    ApplyJson(Get<Export>(r.ExApplyHilites.Handle), r.ExApplyHilites.Json);
                    SendOk();
                    break;
                case ToNative.Types.Type.Exredacttext:
                    Get<Export>(r.ExRedactText.Handle).Redactions.Add(r.ExRedactText);
                    SendOk();
                    break;
                case ToNative.Types.Type.Sethilitestampimages:
                    Doc stamped = Get<Doc>(r.HiliteStampImages.Handle);
                    foreach (HiliteStampImage image in r.HiliteStampImages.ImageList)
                    {
                        stamped.StampImages[image.StampName] = image.Type == HiliteStampImage.Types.HiliteStampImageType.Url
                            ? image.Url : ReadSource(image.IoId, IOType.Iofile).Length + " bytes";
                    }
                    SendOk();
                    break;
                default:
                    HandlePart(r);
                    break;
            }
        }

        static T Get<T>(long handle) where T : class
        {
            object o;
            if (!s_handles.TryGetValue(handle, out o) || !(o is T))
            {
                throw new EngineException(OILinkSccErr.BADHANDLE, "no " + typeof(T).Name + " has handle " + handle);
            }
            return (T)o;
        }

        static long NewHandle(object o)
        {
            s_handles.Add(s_nextHandle, o);
            return s_nextHandle++;
        }

        static void Close(long handle)
        {
            s_handles.Remove(handle);
        }

        static void CloseExport(long handle)
        {
            Export export = Get<Export>(handle);
            if (export.Sink.Opened)
            {
                EndOfData(export.Sink);
            }
            Close(handle);
        }

        static void SendFileId(byte[] data, bool extended)
        {
            Send(new ToClient
            {
                Type = ToClient.Types.Type.Figetfileidresponse,
                FiGetFileIdResponse = new FIGetFileIdResponse { FileId = Identify(data, 0, extended).FileId },
            });
        }

        static void SendHandle(ToClient.Types.Type type, object o)
        {
            Send(new ToClient { Type = type, JustHandle = new JustHandle { Handle = NewHandle(o) } });
        }

        static void SendOk()
        {
            Send(new ToClient { Type = ToClient.Types.Type.Ok });
        }

        static void SendError(OILinkSccErr error, string message)
        {
            Send(new ToClient
            {
                Type = ToClient.Types.Type.Errorresponse,
                ErrorResponse = new ErrorResponse { Code = error.getId(), Error = error.getDescription(), Message = message },
            });
        }

        /// <summary>
        /// All of a client-side source: its size, then its bytes in chunks. A memory map is read the
        /// same way after its size is asked for, since named maps can't be shared here. A stream that
        /// can't tell its size is read until it gives no more, and is spooled into a temporary file.
        /// </summary>
        static byte[] ReadSource(int ioId, IOType ioType)
        {
            JustIoId id = new JustIoId { IoId = ioId };
            long size = ioType == IOType.IomemMap
                ? Ask(new ToClient { Type = ToClient.Types.Type.Iogetmemmapfileinfo, JustIoId = id }, ToNative.Types.Type.Iogetmemmapfileresponse).IoGetMemMapFileResponse.Size
                : Ask(new ToClient { Type = ToClient.Types.Type.Iogetfilesize, JustIoId = id }, ToNative.Types.Type.Iogetfilesizeresponse).IoGetFileSizeResponse.Size;
            byte[] bytes = ReadAll(ioId, size);
            return ioType == IOType.Iostream ? Spool(bytes) : bytes;
        }

        /// <summary>
        /// Spools a stream source into a temporary file: the client's, when it gives one, else the
        /// stand-in's own.
        /// </summary>
        static byte[] Spool(byte[] data)
        {
            CreateNewTempFileResponse temp = Ask(new ToClient { Type = ToClient.Types.Type.Createnewtempfilecallback }, ToNative.Types.Type.Createnewtempfileresponse).CreateNewTempFileResponse;
            if (temp.WasHandled)
            {
                Write(new Sink { IoId = temp.IoId }, data);
                return ReadAll(temp.IoId, data.Length);
            }
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, data);
            data = File.ReadAllBytes(path);
            File.Delete(path);
            return data;
        }

        static byte[] ReadAll(int ioId, long size)
        {
            MemoryStream data = new MemoryStream();
            while (size < 0 || data.Length < size)
            {
                int count = size < 0 ? Chunk : (int)Math.Min(Chunk, size - data.Length);
                ToNative reply = Ask(new ToClient
                {
                    Type = ToClient.Types.Type.Ioreadbytes,
                    IoReadBytes = new IOReadBytes { IoId = ioId, Position = data.Length, Count = count },
                }, ToNative.Types.Type.Iodata);
                byte[] bytes = ReadExactly(reply.IoData.Count);
                if (bytes.Length == 0)
                {
                    break;
                }
                data.Write(bytes, 0, bytes.Length);
            }
            return data.ToArray();
        }

        static void Write(Sink sink, byte[] data)
        {
            if (!sink.Opened)
            {
                Ask(new ToClient { Type = ToClient.Types.Type.Ioopen, JustIoId = new JustIoId { IoId = sink.IoId } }, ToNative.Types.Type.Acknowledge);
                sink.Opened = true;
            }
            for (int done = 0; done < data.Length; done += Chunk)
            {
                int count = Math.Min(Chunk, data.Length - done);
                byte[] raw = new byte[count];
                Array.Copy(data, done, raw, 0, count);
                Ask(new ToClient
                {
                    Type = ToClient.Types.Type.Iowritebytes,
                    IoWriteBytes = new IOWriteBytes { IoId = sink.IoId, Position = sink.Position, Count = count },
                }, ToNative.Types.Type.Acknowledge, raw);
                sink.Position += count;
            }
        }

        static void EndOfData(Sink sink)
        {
            Ask(new ToClient { Type = ToClient.Types.Type.Iodataeof, IoDataEof = new IODataEof { IoId = sink.IoId } }, ToNative.Types.Type.Acknowledge);
        }

        /// <summary>Writes all of data to a client-side sink and ends it.</summary>
        static void WriteAll(int ioId, byte[] data)
        {
            Sink sink = new Sink { IoId = ioId };
            Write(sink, data);
            EndOfData(sink);
        }

        /// <summary>Sends a callback and reads the client's reply, which must be of the given type.</summary>
        static ToNative Ask(ToClient message, ToNative.Types.Type reply, byte[] raw = null)
        {
            Send(message, raw);
            ToNative answer = Read();
            if (answer == null)
            {
                Environment.Exit(0);
            }
            if (answer.Type != reply)
            {
                throw new InvalidDataException("expected " + reply + " from the client but got " + answer.Type);
            }
            return answer;
        }

        static void Send(ToClient message, byte[] raw = null)
        {
            byte[] body = message.ToByteArray();
            s_out.WriteByte(0xBF);
            byte[] length = new byte[4];
            BinaryPrimitives.WriteInt32LittleEndian(length, body.Length);
            s_out.Write(length, 0, 4);
            s_out.Write(body, 0, body.Length);
            if (raw != null)
            {
                s_out.Write(raw, 0, raw.Length);
            }
            s_out.Flush();
        }

        /// <summary>The next request, or null once the client has closed its end.</summary>
        static ToNative Read()
        {
            byte[] head = ReadExactly(5);
            if (head == null)
            {
                return null;
            }
            if (head[0] != 0xBF)
            {
                throw new InvalidDataException("bad frame marker " + head[0]);
            }
            byte[] body = ReadExactly(BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(1)));
            return body == null ? null : ToNative.Parser.ParseFrom(body);
        }

        static byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = s_in.Read(buffer, done, count - done);
                if (n == 0)
                {
                    return null;
                }
                done += n;
            }
            return buffer;
        }
    }
}
