/*
 * Wraps the errors found when checking a detected face, keyed by error kind. The result is valid
 * only when that map is empty.
 */
using System.Collections.Generic;
using System.Linq;
using Syrovex.Core;

namespace Syrovex.Models.FacialRecognition
{
    public class FaceDetectionResult
    {
        public bool IsValid => !Errors.Any();
        public Dictionary<FaceDetectionError, FaceDetectionErrorValue> Errors { get; }


        public FaceDetectionResult(Dictionary<FaceDetectionError, FaceDetectionErrorValue> errors)
        {
            // A null map is replaced with an empty one, so Errors is never null and IsValid then
            // reports true.
            Errors = errors ?? new Dictionary<FaceDetectionError, FaceDetectionErrorValue>();
        }
    }
}
