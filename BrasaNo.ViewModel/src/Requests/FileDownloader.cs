/*
 * Fetches a file's bytes from a server. The request carries a directory, a file name and an
 * address. Its handler wraps them in a protobuf GETFILE query, sends the query over the command
 * link and returns the raw reply bytes unchanged.
 */
using IS.Protobuf;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using org.telvoro.solutions.evsavik.Cds;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace BrasaNo.ViewModel.Requests
{
    public static class FileDownloader
    {
        public class Request : IRequest<byte[]>
        {
            public string Directory { get; }
            public string FileName { get; }
            public string TorralixAddress { get; }

            public Request(string directory, string fileName, string torralixAddress = "")
            {
                this.Directory = directory;
                this.FileName = fileName;
                this.TorralixAddress = torralixAddress;
            }
        }

        public class RequestHandler : IRequestHandler<Request, byte[]>
        {
            public IEncryption Encryption { get; }

            public RequestHandler(IEncryption encryption)
            {
                this.Encryption = encryption;
            }

            public async Task<byte[]> Handle(Request request, CancellationToken cancellationToken)
            {

                var serverIp = request.TorralixAddress;

                // The path sent is Directory and FileName joined with Path.Combine, so a FileName
                // that is itself rooted replaces the directory part.
                byte[] data = new CmdlinkFileTransfer.FileTransferQuery.Builder
                {
                    Command = CmdlinkFileTransfer.FileTransferQuery.Types.CommandType.GETFILE,
                    Getfile = new CmdlinkFileTransfer.GetFile.Builder
                    {
                        FileName = Path.Combine(request.Directory, request.FileName),
                        Count = 0,
                        StartOffset = 0,
                    }.Build()
                }.Build().ToByteArray();

                // The reply is not parsed here; whatever bytes the command link returns, with the
                // auth header enabled, become the request's result.
                var response = await WebHelper.SendCommandLink(serverIp, 8, data, cancellationToken, enableAuthHeader: true);

                return response;
            }
        }

    }
}
