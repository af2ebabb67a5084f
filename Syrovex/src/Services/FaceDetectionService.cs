/*
 * Sends a face template photo to Amazon Rekognition's face detection with every attribute
 * requested, and maps each face it finds to a FaceDetectionResult. Errors turns that face's
 * quality scores and bounding box into a dictionary of problems, so a face that passes every check
 * carries an empty dictionary. Any failure, such as no connection or a rejected request, is logged
 * and gives null, never an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Amazon.Rekognition.Model;
using Syrovex.Models.FacialRecognition;
using Syrovex.Utils;

namespace Syrovex.Services
{
    /// <summary>
    /// Checks a face template photo through the cloud face service: one result per face found,
    /// each with what is wrong with it (too dark or bright, not sharp, too small or large, cut off).
    /// </summary>
    public class FaceDetectionService : IFaceDetectionService
    {
        /// <summary>
        /// Rekognition reports brightness and sharpness on a 0 to 100 scale, so a brightness of 40
        /// to 95 inclusive passes, and a sharpness of 20 or more passes.
        /// </summary>
        private const float MinBrightness = 40, MaxBrightness = 95, MinSharpness = 20;
        /// <summary>
        /// Bounding box sizes are fractions of the whole image, so a width of 0.3 passes, 0.2 is
        /// too small and 0.85 is too large.
        /// </summary>
        private const float MinFaceWidth = 0.25f, MaxFaceWidth = 0.8f;

        /// <summary>
        /// Null when the service cannot be reached.
        /// </summary>
        public async Task<List<FaceDetectionResult>> DetectFaces(byte[] image)
        {
            try
            {
                // The client is disposed as soon as the single call returns or throws.
                using (var client = FaceServiceClient.Create())
                {
                    var response = await client.DetectFacesAsync(new DetectFacesRequest
                    {
                        Image = new Image { Bytes = new MemoryStream(image) },
                        Attributes = new List<string> { "ALL" }
                    });
                    // A photo with no face gives an empty list, and a photo with several faces
                    // gives one result for each of them.
                    return response.FaceDetails.Select(face => new FaceDetectionResult(Errors(face))).ToList();
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            // Reached only when the try block threw.
            return null;
        }

        private static Dictionary<FaceDetectionError, FaceDetectionErrorValue> Errors(FaceDetail face)
        {
            var errors = new Dictionary<FaceDetectionError, FaceDetectionErrorValue>();
            if (face.Quality.Brightness < MinBrightness)
                errors[FaceDetectionError.Brightness] = FaceDetectionErrorValue.TooLow;
            else if (face.Quality.Brightness > MaxBrightness)
                errors[FaceDetectionError.Brightness] = FaceDetectionErrorValue.TooHigh;
            if (face.Quality.Sharpness < MinSharpness)
                errors[FaceDetectionError.FaceIsNotSharp] = FaceDetectionErrorValue.TooLow;
            if (face.BoundingBox.Width < MinFaceWidth)
                errors[FaceDetectionError.FaceSize] = FaceDetectionErrorValue.TooLow;
            else if (face.BoundingBox.Width > MaxFaceWidth)
                errors[FaceDetectionError.FaceSize] = FaceDetectionErrorValue.TooHigh;
            // Rekognition can return a box that runs past the frame when the face is partly
            // outside it. For example, Left 0.9 plus Width 0.2 is 1.1, which is over 1, so the
            // face counts as cropped. The Empty value means this error has no direction, unlike
            // too low or too high.
            if (face.BoundingBox.Left < 0 || face.BoundingBox.Top < 0 ||
                face.BoundingBox.Left + face.BoundingBox.Width > 1 || face.BoundingBox.Top + face.BoundingBox.Height > 1)
                errors[FaceDetectionError.FaceIsCropped] = FaceDetectionErrorValue.Empty;
            return errors;
        }
    }
}
