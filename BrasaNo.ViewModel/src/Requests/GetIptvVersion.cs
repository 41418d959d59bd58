/*
 * Returns the packages installed on a server, reusing the copy held in the store while it is
 * recent. The handler reads AccountState once from the Redux store. It goes to the network only
 * when there is no state, the stored list is more than 8 hours old, or the caller forces a
 * refresh. The fetch tries the packageinformation CGI endpoint first and, if that throws, falls
 * back to a SysConfig query over the command link. The IPTV base package is then looked up only to
 * log its version.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.PackageInformationProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Interfaces;
using org.telvoro.solutions.evsavik.Cds;
using Enumerable = System.Linq.Enumerable;

namespace BrasaNo.ViewModel.Requests
{
    public static class GetIptvVersion
    {
        public class Request : IRequest<ImmutableList<InstalledPackage>>
        {
            public string TorralixAddress { get; }
            /// <summary>
            /// When true, the stored list is ignored even if it is recent.
            /// </summary>
            public bool Force { get; }

            public Request(string torralixAddress, bool force)
            {
                this.TorralixAddress = torralixAddress;
                this.Force = force;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ImmutableList<InstalledPackage>>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ILogger Logger { get; }
            public RaltaTix.Redux.IStore<AppStates.AppState> Store { get; }

            public RequestHandler(RaltaTix.Redux.IStore<AppStates.AppState> store, IEncryption encryption, IFeatureValidator featureValidator)
            {
                Encryption = encryption;
                FeatureValidator = featureValidator;
                Logger = new CloudLogger(nameof(GetIptvVersion));
                Store = store;
            }

            public async Task<ImmutableList<InstalledPackage>> Handle(Request request, CancellationToken cancellationToken)
            {
                List<InstalledPackage> installedPackages = null;
                var accountState = await this.Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                // Example: a LastPackageUpdate 9 hours ago triggers a refetch, while one 2 hours
                // ago with Force false returns the stored list.
                if (accountState == null || DateTime.Now - accountState.LastPackageUpdate > TimeSpan.FromHours(8) || request.Force)
                {
                    //Get packages
                    this.Logger.Information("Get Packages from TorraLix");
                    InstalledPackage iptvPackage;
                    try
                    {
                        installedPackages = await this.GetVersionFromTorralix(request.TorralixAddress, cancellationToken);
                    }
                    catch (Exception e)
                    {
                        this.Logger.Error($"Failed to load Iptv package version for `{request.TorralixAddress}` TorraLix. Try APmax mode instead", e);
                        // Any exception from the CGI call, including cancellation, leads to this
                        // second attempt with the same address and token; if it also fails, its
                        // exception is logged and propagated to the caller.
                        try
                        {
                            installedPackages = await this.GetVersionFromApMax(request.TorralixAddress, cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            this.Logger.Error($"Failed to load Iptv package version for `{request.TorralixAddress}`", ex);
                            throw ex;
                        }
                    }
                    this.Logger.Information("Get Packages Complete");
                    // The first package whose name starts with innovative-iptvbase, ignoring case,
                    // or is exactly IPTV counts as the IPTV package; if none matches, the log line
                    // shows an empty version.
                    iptvPackage = installedPackages?.FirstOrDefault(p => p.Name.StartsWith("innovative-iptvbase", StringComparison.CurrentCultureIgnoreCase) || p.Name == "IPTV");

                    this.Logger.Information($"Iptv package version (v{iptvPackage?.Version}) found for `{request.TorralixAddress}`");
                    // Freshly fetched packages are turned into an immutable list, and a null list
                    // becomes the empty list.
                    return installedPackages?.ToImmutableList() ?? ImmutableList<InstalledPackage>.Empty;
                }
                else
                {
                    // When the cache is used, the stored InstalledPackages are returned, or an
                    // empty list if that property is null.
                    return accountState?.InstalledPackages ?? ImmutableList<InstalledPackage>.Empty;
                }
            }

            private async Task<List<InstalledPackage>> GetVersionFromApMax(string torralixAddress, CancellationToken cancellationToken)
            {
                this.Logger.Information("GetVersionFromApMax");
                var installedPackages = new List<InstalledPackage>();

                // The query asks the SysConfig service for the Packages message type, with
                // Address, DSP and Unit sent as fixed values.
                var data = new SysConfigService.pbSysConfig.Builder
                {
                    Address = string.Empty,
                    DSP = 0,
                    Unit = 0,
                    Type = SysConfigService.pbSysConfig.Types.MessageType.Packages
                }.Build().ToByteArray();

                var response = await WebHelper.SendCommandLink(torralixAddress, 12, data, cancellationToken);

                foreach (var package in SysConfigService.pbSysConfigResponse.ParseFrom(response).PackagesList)
                {                    
                    // Version.Parse throws on a version string it cannot read, which fails the
                    // whole fallback and makes Handle rethrow; packages from this path carry a
                    // Guid instead of a status.
                    installedPackages.Add(new InstalledPackage(package.Name, package.Guid, Version.Parse(package.Version)));
                }

                return installedPackages;
            }

            private async Task<List<InstalledPackage>> GetVersionFromTorralix(string torralixAddress, CancellationToken cancellationToken)
            {

                this.Logger.Information("GetVersionFromTorralix");

                var data = new PackageRequestAPI.Builder
                {
                    GetPackagesExReq = new GetPackagesExRequest.Builder().Build()
                }.Build();

                // The call uses an explicit 30-second timeout and ConfigureAwait(false), so the
                // rest of this method may continue off the calling context.
                var responseData = await WebHelper.SendProtoBuf($"{torralixAddress}/cgi-bin/packageinformation_cgi", data.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(30), true, false).ConfigureAwait(false);
                var response = GetPackagesExResponse.ParseFrom(responseData);

                var installedPackages = new List<InstalledPackage>();

                // A null parse result yields an empty list rather than an exception; each package
                // keeps its name, version and status.
                if (response != null)
                {
                    foreach (var package in response.GetPackages())
                    {
                        installedPackages.Add(new InstalledPackage(package.Name, package.Version, package.Status));
                    }
                }

                return installedPackages;
            }
        }
    }
}
