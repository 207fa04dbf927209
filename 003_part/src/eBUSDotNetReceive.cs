
public class eBUSDotNetReceive
{
	internal class PvDeviceEventSinkImpl : PvDeviceEventSink
	{
		private readonly PvDevice mDevice;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PvDeviceEventSinkImpl(PvDevice device)
		{
			mDevice = device;
		}

		/// <summary>
		/// Called when the link to the device is lost. After this is called, all access to the device is denied.
		/// </summary>
		/// <param name="aDevice">The device.</param>
		public override void OnLinkDisconnected(PvDevice aDevice)
		{
			// The delegate is read from the stored device, not aDevice; it may be unset, so
			// invoking without the null check would throw.
			if (mDevice.mOnLinkDisconnected != null)
			{
				mDevice.mOnLinkDisconnected(mDevice);
			}
		}
	}
}
