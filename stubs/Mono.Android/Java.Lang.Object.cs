// Stand-in for Java.Lang.Object of Mono.Android: the managed peer that holds the handle of its Java object.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public abstract class Object {

		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public abstract JniPeerMembers JniPeerMembers { get; }

		protected abstract IntPtr ThresholdClass { get; }

		protected abstract Type ThresholdType { get; }

		// The peer keeps a handle of its own: it takes over a local reference, and copies one it is
		// only lent.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferLocalRef ? value : JavaVM.NewReference (JavaVM.Resolve (value));
		}
	}
}
