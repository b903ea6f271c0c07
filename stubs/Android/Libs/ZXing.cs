// Stand-in for ZXing.Net.Mobile (ZXing, ZXing.Mobile): the camera is the console; `scan <code>` hands the scanned text
// to the scanner that is running (MobileBarcodeScanner.Deliver).
using System;
using System.Collections.Generic;
using Android.Views;

namespace ZXing
{
	public enum BarcodeFormat
	{
		CODE_39,
		QR_CODE
	}

	public class Result
	{
		public Result(string text)
		{
			Text = text;
		}

		public string Text { get; }
	}
}

namespace ZXing.Mobile
{
	public class MobileBarcodeScanningOptions
	{
		public int DelayBetweenContinuousScans { get; set; }
		public List<BarcodeFormat> PossibleFormats { get; set; }
	}

	public class MobileBarcodeScanner
	{
		static readonly object Gate = new object();
		static MobileBarcodeScanner _scanning;
		static string _pending;

		Action<Result> _onScan;

		public bool UseCustomOverlay { get; set; }
		public View CustomOverlay { get; set; }

		public void ScanContinuously(MobileBarcodeScanningOptions options, Action<Result> scanHandler)
		{
			string pending;
			lock (Gate)
			{
				_onScan = scanHandler;
				_scanning = this;
				pending = _pending;
				_pending = null;
			}
			if (pending != null)
				scanHandler(new Result(pending));
		}

		public void Cancel()
		{
			lock (Gate)
			{
				if (_scanning == this)
					_scanning = null;
			}
		}

		// The user holds a barcode to the camera: the running scan gets it, else the next scan that starts.
		public static void Deliver(string code)
		{
			Action<Result> handler = null;
			lock (Gate)
			{
				if (_scanning != null)
					handler = _scanning._onScan;
				else
					_pending = code;
			}
			handler?.Invoke(new Result(code));
		}
	}
}
