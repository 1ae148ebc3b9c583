// Builds a small configuration, writes it with the binary protocol, loads it back and prints a few lookups.
using System;
using System.IO;
using System.Reflection;
using dorraVan;
using Thrift.Protocol;

// The first command-line argument, when given, is the output path; otherwise the file goes in the
// temp directory under a fixed name, and File.Create below truncates any earlier copy there.
string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "dalrilin-config.bin");

// A RootInfo's tables are null until read: give each one an empty instance.
var root = new RootInfo();
// Only non-public instance fields whose type is generic and whose value is null are filled, each
// through its parameterless constructor, so the indexer assignments that follow have a table to
// write into.
foreach (var f in typeof(RootInfo).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
    if (f.FieldType.IsGenericType && f.GetValue(root) == null)
        f.SetValue(root, Activator.CreateInstance(f.FieldType));

root.common_parameters["MaxLevel"] = new Parameter { value = "80" };
root.common_parameters["DropRate"] = new Parameter { value = "0.35" };
root.common_parameters["LangType"] = new Parameter { value = "zh_cn" };
root.items[1001] = new ItemInfo { itemid = 1001, itemname = "Iron Ore", itemtype = ItemInfo.Type.Material, itemquality = 2, slotcount = 99 };
root.items[1002] = new ItemInfo { itemid = 1002, itemname = "Ruby", itemtype = ItemInfo.Type.Jewel, itemquality = 4, slotcount = 20 };
root.costs[501] = new CostInfo { id = 501, coin = 1200, diamond = 5, cost1id = 1001, cost1count = 3, cost2id = 1002, cost2count = 1 };

// Disposing the stream at the end of this using closes the file before it is reopened for reading
// below.
using (var file = File.Create(path))
    root.Write(new TBinaryProtocol(file));

using (var file = File.OpenRead(path))
    RootData.Preload(new TBinaryProtocol(file));
// A false result from Reload ends the run with exit code 1 before any lookup is made.
if (!RootData.Reload())
{
    Console.WriteLine("no configuration loaded");
    return 1;
}

Console.WriteLine($"configuration written to {path} and loaded back");
Console.WriteLine($"MaxLevel = {RootData.GetCommonParameter("MaxLevel", 0)}");
Console.WriteLine($"DropRate = {RootData.GetCommonParameter("DropRate", 0f)}");
// No "Missing" key was added above, unlike the three common parameters set earlier.
Console.WriteLine($"Missing (default 7) = {RootData.GetCommonParameter("Missing", 7)}");
Console.WriteLine($"language = {RootData.lang}");
foreach (int id in new[] { 1001, 1002 })
{
    var item = RootData.GetItemData(id);
    Console.WriteLine($"item {item.id}: {item.itemname}, {item.itemtype}, quality {item.itemquality}, stack {item.item_info.slotcount}, in costs [{string.Join(", ", item.cost_id_lis)}]");
}
var cost = RootData.GetCostInfo(501);
Console.WriteLine($"cost {cost.id}: {cost.coin} coins, {cost.diamond} diamonds, {cost.cost1count} x item {cost.cost1id}, {cost.cost2count} x item {cost.cost2id}");
return 0;
