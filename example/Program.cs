/*
 * Lists the nonzero ERR_ and DIRECTION flag constants of VA500_ModBusDefs, parses each argument as
 * a 16-bit hex error word, and prints each word's set flag names plus any bits no flag covers.
 */
using System;
using System.Globalization;
using System.Linq;
using VA500_ModbusLib;

// Decodes error words as read from input register MOD_ADR_ERRORCODE: each argument is one word, in hex.
var flags = typeof(VA500_ModBusDefs).GetFields()
    .Where(f => f.IsLiteral && f.FieldType == typeof(int) && (f.Name.StartsWith("ERR_") || f.Name == "DIRECTION"))
    .Select(f => (f.Name, Bit: (int)f.GetRawConstantValue()))
    .Where(f => f.Bit != 0)
    .OrderBy(f => f.Bit)
    .ToList();
// Union of all named bits; any set bit outside it is printed as a raw hex remainder.
int named = flags.Aggregate(0, (mask, f) => mask | f.Bit);

// The 0x prefix is stripped because AllowHexSpecifier rejects it; non-hex text or values above
// 0xFFFF give null.
var words = args.Select(a => ushort.TryParse(a.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? a.Substring(2) : a,
    NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var w) ? (int?)w : null).ToList();
if (words.Contains(null))
{
    Console.Error.WriteLine("usage: example WORD... (each error word in hex, with or without 0x)");
    return 1;
}

Console.WriteLine($"error word: input register {VA500_ModBusDefs.MOD_ADR_ERRORCODE}, read timeout {VA500_ModBusDefs.MB_RTU_READ_TO} ms");
foreach (int word in words)
{
    var names = flags.Where(f => (word & f.Bit) != 0).Select(f => f.Name).ToList();
    // A zero word matches no flag, so ERR_NONE is named for it.
    if (word == 0) names.Add(nameof(VA500_ModBusDefs.ERR_NONE));
    if ((word & ~named) != 0) names.Add($"0x{word & ~named:X4}");
    Console.WriteLine($"0x{word:X4}: {string.Join(" ", names)}");
}
return 0;
