/*
 * Wraps three Java item-animator classes (ScaleInAnimator, ScaleInBottomAnimator,
 * ScaleInRightAnimator) so .NET code on Android can create them, call them and subclass them
 * through JNI. Each class keeps a static peer-members table keyed by its Java class name. Its
 * constructors create the Java object through that table and attach the returned handle to the
 * managed instance. Its two animation methods forward to Java by JNI signature. In the other
 * direction, each Register attribute names a handler getter that builds a cached delegate to a
 * static n_ method, which turns raw JNI handles back into managed objects and calls the virtual
 * method, so a managed override runs when Java calls it. The three classes differ only in their
 * Java class name and the managed type they resolve.
 */
using System;
using Android.Runtime;

namespace JP.Wasabeef.Recyclerview.Animators {

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInAnimator']"
	[global::Android.Runtime.Register ("jp/wasabeef/recyclerview/animators/ScaleInAnimator", DoNotGenerateAcw=true)]
	public class ScaleInAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator {
		/// <summary>
		/// Hides the base class's class_ref, so code in this class gets the JNI class handle for
		/// ScaleInAnimator itself and not for BaseItemAnimator; the handle comes from the shared
		/// _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table, so every constructor and method lookup
		/// resolves against the ScaleInAnimator Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// Java.Lang.Object machinery; a subclass that does not override them inherits these
		/// values.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the Java class name with the managed type. The constructors, the class_ref,
		/// ThresholdClass and ThresholdType getters and both animation methods all go through this
		/// one static instance, so the string must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("jp/wasabeef/recyclerview/animators/ScaleInAnimator", typeof (ScaleInAnimator));

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ScaleInAnimator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInAnimator']/constructor[@name='ScaleInAnimator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScaleInAnimator ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a handle is normally absent here; if the
			// runtime has already bound this instance to a Java object, returning early stops a
			// second Java object being created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the fixed class lets a managed subclass get its own
			// Java peer; "()V" selects the Java constructor that takes no arguments.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle binds the new reference to this instance before FinishCreateInstance,
			// which receives this and needs the handle. TransferLocalRef gives the local JNI
			// reference to this object, so it must not be released elsewhere.
			SetHandle (peerRef.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInAnimator']/constructor[@name='ScaleInAnimator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInAnimator (global::Android.Views.Animations.IInterpolator? interpolator)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor: an instance the runtime has
			// already bound keeps its existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack only for this constructor call, which is long
			// enough because both creation steps below use it before the method returns.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null interpolator is sent as IntPtr.Zero, which Java sees as null. A non-null one
			// must be a Java.Lang.Object, or the cast throws InvalidCastException before any Java
			// object is made.
			__args [0] = new global::Java.Interop.JniArgumentValue ((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
			// The signature string must name the Java constructor that takes an
			// android.view.animation.Interpolator, and the same string and buffer go to both
			// creation steps.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/animation/Interpolator;)V", GetType (), __args);
			SetHandle (peerRef.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/animation/Interpolator;)V", this, __args);
		}

		/// <summary>
		/// Holds the JNI-callable delegate for animateAddImpl. It stays null until the handler
		/// getter first runs and is then reused for every later call.
		/// </summary>
		static Delegate? cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AnimateAddImpl; the runtime calls it when a managed
		/// subclass overrides that method and native registration needs the callback.
		/// </summary>
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// Builds the delegate only on first use. JNINativeWrapper.CreateDelegate wraps
			// n_AnimateAddImpl so that a managed exception is handled at the JNI boundary rather
			// than crossing into Java as is.
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point from Java. It takes the JNI environment, the Java this and the view holder
		/// as raw handles, all of which Java still owns.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			// DoNotTransfer finds or creates a wrapper without taking ownership of the incoming
			// references, which stay valid only for the duration of this call.
			var __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.ScaleInAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass's override runs rather than this class's
			// forwarding body.
			__this.AnimateAddImpl (holder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInAnimator']/method[@name='animateAddImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateAddImpl (global::Android.Support.V7.Widget.RecyclerView.ViewHolder? holder)
		{
			// Packs the holder into a one-slot argument buffer. A null holder becomes a Java null,
			// and a non-null holder is passed through its existing handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			// The "name.signature" string picks the Java method. When the runtime type is a
			// managed subclass, InvokeVirtualVoidMethod calls this class's Java implementation
			// non-virtually, so base.AnimateAddImpl from an override reaches Java instead of
			// looping back through the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateAddImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
		}

		/// <summary>
		/// Cached JNI delegate for animateRemoveImpl, filled on first use exactly like the add
		/// delegate.
		/// </summary>
		static Delegate? cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AnimateRemoveImpl and used to bind a managed override
		/// of it to the Java method.
		/// </summary>
		static Delegate GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed bridge for removal. It resolves both handles without taking ownership,
		/// then dispatches virtually to AnimateRemoveImpl.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.ScaleInAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AnimateRemoveImpl (holder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInAnimator']/method[@name='animateRemoveImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (global::Android.Support.V7.Widget.RecyclerView.ViewHolder? holder)
		{
			// Builds the same one-slot holder buffer as the add path; only the method name in the
			// signature string differs.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			// Forwards to Java's animateRemoveImpl with the same non-virtual handling when a
			// subclass calls base.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
		}

	}
}

namespace JP.Wasabeef.Recyclerview.Animators {

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInBottomAnimator']"
	[global::Android.Runtime.Register ("jp/wasabeef/recyclerview/animators/ScaleInBottomAnimator", DoNotGenerateAcw=true)]
	public class ScaleInBottomAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator {
		/// <summary>
		/// Hides the inherited class_ref, so this member returns the handle for
		/// ScaleInBottomAnimator's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this class's own member table instead of ScaleInAnimator's or the
		/// base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type of
		/// ScaleInBottomAnimator, mirroring ScaleInAnimator.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The Java class name here must match ScaleInBottomAnimator exactly, since every lookup in
		/// this class depends on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("jp/wasabeef/recyclerview/animators/ScaleInBottomAnimator", typeof (ScaleInBottomAnimator));

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected ScaleInBottomAnimator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInBottomAnimator']/constructor[@name='ScaleInBottomAnimator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScaleInBottomAnimator ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the no-argument constructor, using the runtime
			// type so that subclasses get their own peer class.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs; the local reference now
			// belongs to this object.
			SetHandle (peerRef.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInBottomAnimator']/constructor[@name='ScaleInBottomAnimator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInBottomAnimator (global::Android.Views.Animations.IInterpolator? interpolator)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Early return for an instance that is already bound, so two Java objects are never
			// created for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null interpolator becomes a Java null; any other value must derive from
			// Java.Lang.Object for the cast to succeed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
			// Start, SetHandle, Finish must run in this order, with the same signature and
			// argument buffer passed to both creation steps.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/animation/Interpolator;)V", GetType (), __args);
			SetHandle (peerRef.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/animation/Interpolator;)V", this, __args);
		}

		/// <summary>
		/// Lazily created delegate for the Java animateAddImpl callback, shared by all instances of
		/// this class.
		/// </summary>
		static Delegate? cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in AnimateAddImpl's Register attribute and used only when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// The null check means the delegate is built once and then returned from the cache.
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Turns the raw handles back into a ScaleInBottomAnimator and a ViewHolder without taking
		/// ownership, then calls the virtual method.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.ScaleInBottomAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AnimateAddImpl (holder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInBottomAnimator']/method[@name='animateAddImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateAddImpl (global::Android.Support.V7.Widget.RecyclerView.ViewHolder? holder)
		{
			// One argument slot; a null holder is sent to Java as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			// Calls the Java animateAddImpl; a base call from a managed override reaches Java
			// instead of recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateAddImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the animateRemoveImpl callback, filled on first request.
		/// </summary>
		static Delegate? cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute on AnimateRemoveImpl.
		/// </summary>
		static Delegate GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed entry for removal; both references stay owned by Java.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.ScaleInBottomAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AnimateRemoveImpl (holder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInBottomAnimator']/method[@name='animateRemoveImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (global::Android.Support.V7.Widget.RecyclerView.ViewHolder? holder)
		{
			// Builds the holder argument for the Java call in the same way as the add path.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			// Invokes Java's animateRemoveImpl through the peer-members table of
			// ScaleInBottomAnimator.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
		}

	}
}

namespace JP.Wasabeef.Recyclerview.Animators {

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInRightAnimator']"
	[global::Android.Runtime.Register ("jp/wasabeef/recyclerview/animators/ScaleInRightAnimator", DoNotGenerateAcw=true)]
	public class ScaleInRightAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator {
		/// <summary>
		/// Hides the base member so the JNI class handle is the one for ScaleInRightAnimator.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so lookups never fall back to a sibling or base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType expose ScaleInRightAnimator's Java class and managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The binding key for this class; renaming the Java class without changing this string
		/// breaks every call below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("jp/wasabeef/recyclerview/animators/ScaleInRightAnimator", typeof (ScaleInRightAnimator));

		/// <summary>
		/// Wrapping constructor for a Java object that already exists.
		/// </summary>
		protected ScaleInRightAnimator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInRightAnimator']/constructor[@name='ScaleInRightAnimator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScaleInRightAnimator ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already-bound instance alone, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with the no-argument constructor, using the runtime type so
			// a subclass gets its own peer.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the reference before FinishCreateInstance needs it; ownership of the local
			// reference moves to this object.
			SetHandle (peerRef.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInRightAnimator']/constructor[@name='ScaleInRightAnimator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
		public unsafe ScaleInRightAnimator (global::Android.Views.Animations.IInterpolator? interpolator)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard against creating the Java object a second time.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null maps to a Java null; a non-null interpolator must be a Java.Lang.Object or the
			// cast throws.
			__args [0] = new global::Java.Interop.JniArgumentValue ((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
			// Uses the one-argument constructor signature; Finish below must receive the same
			// signature and arguments.
			global::Java.Interop.JniObjectReference peerRef = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/animation/Interpolator;)V", GetType (), __args);
			SetHandle (peerRef.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/animation/Interpolator;)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the animateAddImpl callback of this class.
		/// </summary>
		static Delegate? cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the Register attribute; it builds the delegate on the first call only.
		/// </summary>
		static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java this and holder to managed objects without taking ownership, then
		/// dispatches to the override.
		/// </summary>
		static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.ScaleInRightAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AnimateAddImpl (holder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInRightAnimator']/method[@name='animateAddImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateAddImpl (global::Android.Support.V7.Widget.RecyclerView.ViewHolder? holder)
		{
			// One-slot buffer holding the holder's handle, or zero for null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			// Calls the Java method; a base call from a subclass reaches Java rather than looping
			// back through the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateAddImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the animateRemoveImpl callback.
		/// </summary>
		static Delegate? cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on AnimateRemoveImpl.
		/// </summary>
		static Delegate GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			if (cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridge from Java's animateRemoveImpl to the managed virtual method.
		/// </summary>
		static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.ScaleInRightAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_holder, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AnimateRemoveImpl (holder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.wasabeef.recyclerview.animators']/class[@name='ScaleInRightAnimator']/method[@name='animateRemoveImpl' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
		[global::Android.Runtime.Register ("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		protected override unsafe void AnimateRemoveImpl (global::Android.Support.V7.Widget.RecyclerView.ViewHolder? holder)
		{
			// Packs the holder in the same way as the add path.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			// Forwards to Java's animateRemoveImpl on ScaleInRightAnimator.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
		}

	}
}
