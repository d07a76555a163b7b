/*
 * Gives C# code access to the Java OvershootInRightAnimator item animator through JNI.
 * Constructors make the Java object, optionally passing a float tension, and bind its handle to
 * this managed wrapper. AnimateAddImpl and AnimateRemoveImpl pass each view holder on to the Java
 * methods. Calls from Java arrive at the static n_ methods, which wrap the handles and call the
 * overridable method. The static _members table supplies the Java class for every lookup.
 */
using Android.Runtime;
using Android.Views.Animations;
using Java.Lang;
using Java.Util;
using System;

namespace JP.Wasabeef.Recyclerview.Animators
{
    /// <summary>
    /// Binds this type to the named Java class and, with DoNotGenerateAcw = true, stops a Java
    /// callable wrapper from being produced.
    /// </summary>
    [global::Android.Runtime.Register("jp/wasabeef/recyclerview/animators/OvershootInRightAnimator", DoNotGenerateAcw = true)]
    public class OvershootInRightAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives base code this class's member table so it resolves methods against this Java
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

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
        /// Wraps a Java object that already exists; transfer decides ownership of javaReference.
        /// </summary>
        protected OvershootInRightAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe OvershootInRightAnimator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object is already made, so the constructor returns
            // to avoid a second one.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object through its no-argument constructor signature.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Takes ownership of the local reference and makes it this peer's handle.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Same creation steps as above, with one float argument.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(F)V", "")]
        public unsafe OvershootInRightAnimator(float mTension) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The tension is passed to Java as a float, with no range check here.
            __args[0] = new global::Java.Interop.JniArgumentValue(mTension);
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(F)V", GetType(), __args);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(F)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for Java-to-managed add callbacks; null until first requested.
        /// </summary>
        static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;

        /// <summary>
        /// The runtime calls this getter by the name given in the Register attribute on
        /// AnimateAddImpl.
        /// </summary>
        static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
        {
            if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
            return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
        }

        static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
        {
            // Wraps the Java animator handle without taking ownership, since the JNI call owns it.
            global::JP.Wasabeef.Recyclerview.Animators.OvershootInRightAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.OvershootInRightAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a subclass override runs if one exists.
            __this.AnimateAddImpl(holder);
        }

        [global::Android.Runtime.Register("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateAddImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // Null holder is sent to Java as null.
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
            global::JP.Wasabeef.Recyclerview.Animators.OvershootInRightAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.OvershootInRightAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            // Mirrors the add path, calling the overridable AnimateRemoveImpl.
            __this.AnimateRemoveImpl(holder);
        }

        [global::Android.Runtime.Register("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateRemoveImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
            // Forwards to Java animateRemoveImpl by exact name and JNI signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
        }

        /// <summary>
        /// Member table shared by all members here, with the Java class name and managed type.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("jp/wasabeef/recyclerview/animators/OvershootInRightAnimator", typeof(OvershootInRightAnimator));
    }
}
