/*
 * Gives C# code access to the Java OvershootInLeftAnimator item animator through JNI. One
 * constructor uses the Java defaults and the other passes a float tension through unchanged; both
 * create the Java object and attach it to this managed peer. Add and remove animations go to the
 * Java methods, and Java calls back through the static n_ methods, which find the managed peer and
 * call the overridable method. All lookups use the shared static _members.
 */
using Android.Runtime;
using Android.Views.Animations;
using Java.Lang;
using Java.Util;
using System;

namespace JP.Wasabeef.Recyclerview.Animators
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw = true stops a Java callable
    /// wrapper from being produced.
    /// </summary>
    [global::Android.Runtime.Register("jp/wasabeef/recyclerview/animators/OvershootInLeftAnimator", DoNotGenerateAcw = true)]
    public class OvershootInLeftAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator
    {
        /// <summary>
        /// Hides the inherited class_ref with this class's JNI handle taken from _members.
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
        /// Tells the base Java.Lang.Object code which Java class this wrapper stands for;
        /// ThresholdType gives the managed type.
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
        /// Attaches to an existing Java object; transfer sets who owns javaReference.
        /// </summary>
        protected OvershootInLeftAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe OvershootInLeftAnimator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If Handle is set, the Java object already exists, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets the runtime type of this instance pick the Java class.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Stores the new reference as this peer's handle and takes ownership of it, before
            // FinishCreateInstance needs it.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Signature "(F)V" takes one Java float, which matches this C# float.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(F)V", "")]
        public unsafe OvershootInLeftAnimator(float mTension) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // mTension goes to Java as a float, unchanged and unchecked here.
            __args[0] = new global::Java.Interop.JniArgumentValue(mTension);
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(F)V", GetType(), __args);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            // Uses the same signature and argument array as StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance("(F)V", this, __args);
        }

        /// <summary>
        /// Caches the add-callback delegate so it is built only once.
        /// </summary>
        static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;

        static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
        {
            // Creates the delegate on the first request and reuses it afterwards.
            if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
            return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
        }

        static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
        {
            global::JP.Wasabeef.Recyclerview.Animators.OvershootInLeftAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.OvershootInLeftAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the holder reference belongs to the JNI call and must not be released
            // here.
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a managed override takes the place of the forwarding body.
            __this.AnimateAddImpl(holder);
        }

        [global::Android.Runtime.Register("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateAddImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null holder becomes IntPtr.Zero, which reaches Java as null.
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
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
            global::JP.Wasabeef.Recyclerview.Animators.OvershootInLeftAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.OvershootInLeftAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            __this.AnimateRemoveImpl(holder);
        }

        [global::Android.Runtime.Register("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateRemoveImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
            // Calls Java animateRemoveImpl; the name and signature must match the Java method
            // exactly.
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
        }

        /// <summary>
        /// Java class name and managed type that every member here resolves through.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("jp/wasabeef/recyclerview/animators/OvershootInLeftAnimator", typeof(OvershootInLeftAnimator));
    }
}
