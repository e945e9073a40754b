/*
 * Reads a rollup period, a comparison interval and two dates from the command line, stores them on
 * a MultiDeviceUsageArgument, sends it through BinaryFormatter and back in memory, then prints the
 * restored values with the dates as year-month-day.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JaldeMex.Reporting.MultiDeviceUsageExtension;

// The caller's part: set the report's settings, save them as the reporting program does, restore them.
MultiDeviceUsageArgument argument = new MultiDeviceUsageArgument();
// Enum.Parse here is case-sensitive and throws on a name the enum lacks.
argument.RollupType = Enum.Parse<MultiDeviceUsageArgument.RollupPeriodTypes>(args[0]);
argument.ComparisonInterval = Enum.Parse<MultiDeviceUsageArgument.ComparisonIntervals>(args[1]);
argument.SetCustomStartDates(DateTime.Parse(args[2]), DateTime.Parse(args[3]));

MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
BinaryFormatter formatter = new BinaryFormatter();
formatter.Serialize(stream, argument);
// Serialize leaves the stream at its end, so without this rewind Deserialize would have nothing to
// read.
stream.Position = 0;
MultiDeviceUsageArgument restored = (MultiDeviceUsageArgument)formatter.Deserialize(stream);
#pragma warning restore SYSLIB0011

Console.WriteLine(restored.RollupType);
Console.WriteLine(restored.ComparisonInterval);
Console.WriteLine(restored.GetCustomStartDate().ToString("yyyy-MM-dd"));
Console.WriteLine(restored.GetCustomEndDate().ToString("yyyy-MM-dd"));
