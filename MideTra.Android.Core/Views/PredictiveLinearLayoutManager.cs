/*
 * A vertical, non-reversed linear layout manager that tells RecyclerView it supports predictive
 * item animations.
 */
using Android.Content;
using Android.Support.V7.Widget;
namespace MideTra.Android.Core.Views
{
    public class PredictiveLinearLayoutManager : LinearLayoutManager
    {
        public override bool SupportsPredictiveItemAnimations() {
            return true;
        }

        public PredictiveLinearLayoutManager(Context context) : base(context, Vertical, false) { 
        }

    }
}
