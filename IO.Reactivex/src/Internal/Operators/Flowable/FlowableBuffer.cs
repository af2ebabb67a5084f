/*
 * Names FlowableBuffer as the managed type matching its bound Java class.
 */
using System;
using Android.Runtime;

namespace IO.Reactivex.Internal.Operators.Flowable
{
    public partial class FlowableBuffer
    {
        protected override Type ThresholdType => typeof(FlowableBuffer);
    }
}
