/*
 * Pairs a success flag with a list of Amazon Rekognition FaceDetail entries.
 */
using System.Collections.Generic;
using Amazon.Rekognition.Model;

namespace Syrovex.Models.FacialRecognition
{
    public class FaceRecognitionDetectFacesResult
    {
        public List<FaceDetail> Faces { get; set; }
        public bool Success { get; set; }
    }
}
