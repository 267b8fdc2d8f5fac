using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using TM.BalancerApi.Domain.Models;
using WELDAZO.TCraft;

namespace XCraft.Craft.Controllers.Blueprints
{
    /// <summary>
    /// The blueprints the grids show: shared ones as the server lists them, and those saved on the device (one folder
    /// each under data:/blueprints), newest first.
    /// </summary>
    public class BlueprintLoadController
    {
        private const string LocalBlueprintsPath = "data:/blueprints";
        private static readonly IXCraftLogger _logger = LoggerFactory.GetLogger<BlueprintLoadController>("Craft");

        public static BlueprintLoadController Instance { get; } = new BlueprintLoadController();

        public IEnumerable<Blueprint> CreateBlueprints(IEnumerable<SharedBlueprintInfo> infos, string category)
        {
            return infos.Select(info => new Blueprint
            {
                Name = info.Name,
                SharedInfo = new ClientSharedBlueprintInfo { UniqeId = info.UniqeId, Name = info.Name, Category = category }
            }).ToList();
        }

        /// <summary> A blueprint whose file can't be read is left out </summary>
        public IEnumerable<Blueprint> GetLocalBlueprints()
        {
            if (!Storage.DirectoryExists(LocalBlueprintsPath))
                return Enumerable.Empty<Blueprint>();
            var blueprints = new List<(Blueprint, DateTime)>();
            foreach (var name in Storage.ListDirectoryNames(LocalBlueprintsPath))
            {
                var path = Storage.CombinePaths(LocalBlueprintsPath, name);
                try
                {
                    var blueprint = new Blueprint(path, false, true);
                    if (blueprint.Items != null)
                        blueprints.Add((blueprint, System.IO.Directory.GetLastWriteTimeUtc(Storage.GetSystemPath(path))));
                }
                catch (Exception e)
                {
                    _logger.LogError($"Blueprint at {path} can't be read: {e.Message}");
                }
            }
            return blueprints.OrderByDescending(b => b.Item2).Select(b => b.Item1).ToList();
        }
    }
}
