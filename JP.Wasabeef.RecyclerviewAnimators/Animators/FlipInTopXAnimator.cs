/*
 * Gives C# code access to the Java FlipInTopXAnimator item animator through JNI. Each constructor
 * creates the Java object and attaches its handle to this managed peer, and the two Impl overrides
 * pass add and remove animations on to the Java methods. Calls from Java come in through static n_
 * methods, which find the managed peer and call the overridable method. Every member resolves the
 * Java class and methods through the shared static _members.
 */
using Android.Runtime;
using Android.Views.Animations;
using Java.Lang;
using Java.Util;
using System;

namespace JP.Wasabeef.Recyclerview.Animators
{
    /// <summary>
    /// Binds this type to the named Java class; with DoNotGenerateAcw = true no Java callable
    /// wrapper is produced, so the existing Java class is used.
    /// </summary>
    [global::Android.Runtime.Register("jp/wasabeef/recyclerview/animators/FlipInTopXAnimator", DoNotGenerateAcw = true)]
    public class FlipInTopXAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator
    {
        /// <summary>
        /// Hides the base class_ref with this Java class's JNI handle, read from _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this wrapper's Java class handle and managed
        /// type to the base Java.Lang.Object code.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected FlipInTopXAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe FlipInTopXAnimator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object already exists for this peer, so the
            // constructor stops here rather than creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets the runtime type of this instance, not only this class,
            // decide which Java class is created.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Takes ownership of the returned local reference and stores it as this peer's handle,
            // which FinishCreateInstance needs.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
        public unsafe FlipInTopXAnimator(global::Android.Views.Animations.IInterpolator interpolator) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null interpolator reaches Java as null (IntPtr.Zero); a non-null one must be a
            // Java.Lang.Object for the cast to succeed.
            __args[0] = new global::Java.Interop.JniArgumentValue((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object)interpolator).Handle);
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(Landroid/view/animation/Interpolator;)V", GetType(), __args);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/view/animation/Interpolator;)V", this, __args);
        }

        /// <summary>
        /// Cached callback delegate; it stays null until the handler getter first runs.
        /// </summary>
        static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;

        static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
        {
            // Builds the JNINativeWrapper delegate once and reuses it on every later request.
            if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
            return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
        }

        static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
        {
            // DoNotTransfer: these references belong to the JNI call, so the wrappers must not
            // release them.
            global::JP.Wasabeef.Recyclerview.Animators.FlipInTopXAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.FlipInTopXAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed subclass's override runs instead of the forwarding body
            // below.
            __this.AnimateAddImpl(holder);
        }

        [global::Android.Runtime.Register("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateAddImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
            // The method name and JNI signature must match the Java method exactly, or the lookup
            // fails.
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateAddImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
        }

        static Delegate cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;

        static Delegate GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
        {
            if (cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
            return cb_animateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
        }

        static void n_AnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
        {
            global::JP.Wasabeef.Recyclerview.Animators.FlipInTopXAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.FlipInTopXAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            __this.AnimateRemoveImpl(holder);
        }

        [global::Android.Runtime.Register("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateRemoveImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
        }

        /// <summary>
        /// Java class name and managed type used by every member here; as a static initializer it
        /// is set before first use.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("jp/wasabeef/recyclerview/animators/FlipInTopXAnimator", typeof(FlipInTopXAnimator));
    }
}
