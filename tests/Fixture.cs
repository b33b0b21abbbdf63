/*
 * Base class for the test classes: builds a fresh CaptureCore per test and provides helpers to
 * open a camera, read the error of a failing call and record events. The helpers log to a
 * temporary file. Parallel test runs are disabled because DeviceBus is shared static state that
 * each constructor resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BriviVel.CaptureCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BriviVel.CaptureCore.Tests
{
	public abstract class Fixture
	{
		protected readonly CaptureCore Core;

		/// <summary>
		/// xUnit creates a new instance for every test, so each test starts from a reset bus.
		/// </summary>
		protected Fixture()
		{
			DeviceBus.Reset();
			Core = new CaptureCore();
			Core.SetLogMsgFileName(Path.GetTempFileName());
		}

		protected ICaptureProvider Provider(int index) => Core.GetCaptureProviderList().Cast<ICaptureProvider>().ElementAt(index);

		protected ICamera OpenCamera(int provider = 0)
		{
			Core.EnableFeature(IntPtr.Zero, (uint)EnumCaptureCoreFeatureBits.kEnableMask_ALL_BRANDS);
			var camera = Provider(provider).GetCameraList().First();
			camera.Open();
			return camera;
		}

		/// <summary>
		/// Asserts the call throws InvalidOperationException, then returns the error number the
		/// source recorded.
		/// </summary>
		protected static uint Failure(ICaptureObject source, Action call)
		{
			Assert.Throws<InvalidOperationException>(call);
			return source.GetError().Number;
		}

		protected static List<ICaptureCoreEventArgs> Record(IEventSource source)
		{
			var events = new List<ICaptureCoreEventArgs>();
			// The handler stays attached, so the list keeps growing with every later event.
			source.OnEvent += (sender, e) => events.Add(e);
			return events;
		}
	}
}
