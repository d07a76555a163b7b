/*
 * Gives C# code access to the Java LandingAnimator item animator through JNI. Constructors build
 * the Java object and bind its handle to this managed wrapper, while AnimateAddImpl and
 * AnimateRemoveImpl forward each view holder to the matching Java method. When Java calls back,
 * the static n_ methods turn raw handles into wrappers and call the overridable method. The static
 * _members table holds the Java class name that all lookups use.
 */
using Android.Runtime;
using Android.Views.Animations;
using Java.Lang;
using Java.Util;
using System;

namespace JP.Wasabeef.Recyclerview.Animators
{
    /// <summary>
    /// Maps this type to the Java class of that name; DoNotGenerateAcw = true means no Java
    /// callable wrapper is produced for it.
    /// </summary>
    [global::Android.Runtime.Register("jp/wasabeef/recyclerview/animators/LandingAnimator", DoNotGenerateAcw = true)]
    public class LandingAnimator : global::JP.Wasabeef.Recyclerview.Animators.BaseItemAnimator
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's own member table so lookups go against this Java class, not the
        /// base class.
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
        /// Used when Java already holds the object; transfer decides ownership of javaReference.
        /// </summary>
        protected LandingAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe LandingAnimator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Handle is already set, which keeps one Java object per peer.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the no-argument signature "()V".
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes this wrapper own the reference, so no one else may release
            // it.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            // The signature string must match the one given to StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/view/animation/Interpolator;)V", "")]
        public unsafe LandingAnimator(global::Android.Views.Animations.IInterpolator interpolator) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // Converts the interpolator to its JNI handle, or to IntPtr.Zero when it is null,
            // which Java sees as null.
            __args[0] = new global::Java.Interop.JniArgumentValue((interpolator == null) ? IntPtr.Zero : ((global::Java.Lang.Object)interpolator).Handle);
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(Landroid/view/animation/Interpolator;)V", GetType(), __args);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/view/animation/Interpolator;)V", this, __args);
        }

        /// <summary>
        /// Delegate cache for Java calls to animateAddImpl, filled lazily by the getter below.
        /// </summary>
        static Delegate cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;

        /// <summary>
        /// The Register attribute on AnimateAddImpl names this getter, so the runtime finds it by
        /// that name.
        /// </summary>
        static Delegate GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler()
        {
            if (cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
                cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
            return cb_animateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
        }

        static void n_AnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
        {
            // Looks up the managed peer for the Java object without taking ownership of the
            // reference.
            global::JP.Wasabeef.Recyclerview.Animators.LandingAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.LandingAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            __this.AnimateAddImpl(holder);
        }

        [global::Android.Runtime.Register("animateAddImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateAddImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateAddImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null holder is passed to Java as null.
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
            // Same steps as the add entry point, ending in the overridable AnimateRemoveImpl.
            global::JP.Wasabeef.Recyclerview.Animators.LandingAnimator __this = global::Java.Lang.Object.GetObject<global::JP.Wasabeef.Recyclerview.Animators.LandingAnimator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            __this.AnimateRemoveImpl(holder);
        }

        [global::Android.Runtime.Register("animateRemoveImpl", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", "GetAnimateRemoveImpl_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
        protected override unsafe void AnimateRemoveImpl(global::Android.Support.V7.Widget.RecyclerView.ViewHolder holder)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
            // Forwards to Java animateRemoveImpl by name and JNI signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod("animateRemoveImpl.(Landroid/support/v7/widget/RecyclerView$ViewHolder;)V", this, __args);
        }

        /// <summary>
        /// Shared member table for this Java class, read by every property, constructor and method
        /// above.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("jp/wasabeef/recyclerview/animators/LandingAnimator", typeof(LandingAnimator));
    }
}
