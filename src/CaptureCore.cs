/*
 * Root object of the library. It builds the three camera provider families and the single copy
 * stand provider. It keeps the brand enable bits, the log and cache paths, a millisecond clock,
 * and an id counter shared by every object it creates. It also maps enum ids to names and back.
 * Enable bits must be set through EnableFeature before providers show cameras, and after Terminate
 * every public member throws through Check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using static BriviVel.CaptureCore.EnumCaptureCoreFeatureBits;

namespace BriviVel.CaptureCore
{
	public class CaptureCore : ICaptureCore
	{
		/// <summary>
		/// Maps each id to the first name registered for it; the table is static, so all instances
		/// share it.
		/// </summary>
		static readonly Dictionary<uint, string> names = new Dictionary<uint, string>();
		static readonly Dictionary<string, uint> ids = new Dictionary<string, uint>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		readonly CaptureProviderList captureProviders;
		readonly CopyStandProviderList copyStandProviders;
		string logMsgFileName = Path.Combine(Path.GetTempPath(), "CaptureCore.log");
		string cacheFolderName = Path.GetTempPath();
		uint lastId;
		bool terminated;
		internal uint Enabled;

		static CaptureCore()
		{
			// Scans this assembly for enums whose names start with Enum and end in EventId,
			// PropertyId, CapabilityId or ProgressId; their members fill both tables.
			var idEnums = typeof(CaptureCore).Assembly.GetTypes().Where(type => type.IsEnum && Regex.IsMatch(type.Name, "^Enum.*(EventId|PropertyId|CapabilityId|ProgressId)$"));
			foreach (var type in idEnums)
				foreach (string name in Enum.GetNames(type))
				{
					// Going through Int64 handles any underlying enum type, and unchecked wraps
					// negatives, so -1 becomes 0xFFFFFFFF.
					uint id = unchecked((uint)Convert.ToInt64(Enum.Parse(type, name)));
					ids[name] = id;
					// When two members share a value, IdToString keeps the name seen first, while
					// ids keeps every name.
					if (!names.ContainsKey(id))
						names[id] = name;
				}
		}

		public CaptureCore()
		{
			var families = new[] { ("IXDEVIK", kEnableMask_IXDEVIK), ("PTP", kEnableMask_PTP), ("COPT", kEnableMask_COPT) };
			captureProviders = new CaptureProviderList(this, families.Select(family => new CaptureProvider(this, family.Item1, family.Item2)));
			copyStandProviders = new CopyStandProviderList(this, new[] { new CopyStandProvider(this) });
		}

		public string Version => Check(typeof(CaptureCore).Assembly.GetName().Version.ToString(3));

		public ushort Revision => Check((ushort)typeof(CaptureCore).Assembly.GetName().Version.Revision);

		public void Terminate()
		{
			Check(this);
			foreach (CaptureProvider provider in captureProviders)
				provider.Terminate();
			foreach (CopyStandProvider provider in copyStandProviders)
				provider.Terminate();
			terminated = true;
		}

		public bool EnableFeature(IntPtr featureData, uint featureValue)
		{
			// Rejects zero and any bit outside the all-brands mask; accepted bits are ORed in and
			// never cleared.
			if (Check(featureValue) == 0 || (featureValue & ~(uint)kEnableMask_ALL_BRANDS) != 0)
				return false;
			Enabled |= featureValue;
			return true;
		}

		public ICaptureProviderList GetCaptureProviderList() => Check(captureProviders);

		public ICopyStandProviderList GetCopyStandProviderList() => Check(copyStandProviders);

		public string GetLogMsgFileName() => Check(logMsgFileName);

		public void SetLogMsgFileName(string fileName) => logMsgFileName = Check(fileName);

		public string GetCacheFolderName() => Check(cacheFolderName);

		public void SetCacheFolderName(string folderName) => cacheFolderName = Check(folderName);

		/// <summary>
		/// The cast to uint wraps after 2^32 ms, about 49.7 days.
		/// </summary>
		public uint GetMillisecondCount() => Check((uint)clock.ElapsedMilliseconds);

		public string IdToString(uint id) => Check(IdName(id));

		/// <summary>
		/// Unknown names map to 0.
		/// </summary>
		public uint StringToId(string strId) => ids.TryGetValue(Check(strId), out uint id) ? id : 0;

		/// <summary>
		/// Unregistered ids render as hex, so 31 gives "0x1F".
		/// </summary>
		internal static string IdName(uint id) => names.TryGetValue(id, out string name) ? name : "0x" + id.ToString("X");

		/// <summary>
		/// Drops everything up to and including the first underscore, so
		/// "kCaptureCoreError_NotOpen" gives "NotOpen"; a name without an underscore comes back
		/// whole.
		/// </summary>
		internal static string Plain(string name) => name.Substring(name.IndexOf('_') + 1);

		/// <summary>
		/// The pre-increment makes the first id 1.
		/// </summary>
		internal uint NextId() => ++lastId;

		/// <summary>
		/// Returns its argument unchanged unless Terminate has run.
		/// </summary>
		T Check<T>(T value) => terminated ? throw new InvalidOperationException("NotInitialized") : value;
	}
}
