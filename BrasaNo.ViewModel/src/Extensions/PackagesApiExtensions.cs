/*
 * Turns the installed-packages text of a GetPackagesEx response into ServerPackage objects, one
 * per non-empty line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.ErrorHandling.Interfaces;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Models;
using PackageInformationProto = BrasaNo.Protos.PackageInformationProto;

namespace BrasaNo.ViewModel.Extensions
{
    public static class PackagesApiExtensions
    {
        public static IEnumerable<ServerPackage> GetPackages(this PackageInformationProto.GetPackagesExResponse response)
        {
            var list = new List<ServerPackage>();
            // Splits on Environment.NewLine and drops empty entries; when the text is null the
            // split is skipped and its null result goes to OrEmpty. Pieces that are exactly "\n"
            // are skipped: with a "\r\n" newline, "a\r\n\n\r\nb" splits into "a", "\n", "b".
            foreach (var text in (response.InstalledPacakgesText
                ?.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                .OrEmpty()
                .Where(i => i != "\n"))
            {
                list.Add(new ServerPackage(text));
            }

            return list;
        }
    }
}
