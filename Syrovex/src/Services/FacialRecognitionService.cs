using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Amazon;
using Amazon.Rekognition;
using Amazon.Rekognition.Model;
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Services
{
    /// <summary>
    /// Compares the sign-in photo with the operative's face template through the cloud face service,
    /// with the keys the sync brought down.
    /// </summary>
    public class FacialRecognitionService : IFacialRecognitionService
    {
        /// <summary>
        /// Success when a face in the photo matches the template at the threshold (a percentage);
        /// Threshold then holds the similarity found. Null when the service cannot be reached.
        /// </summary>
        public async Task<FacialRecognitionResult> MatchFaces(byte[] sourceImage, byte[] targetImage, float similarityThreshold)
        {
            try
            {
                using (var client = FaceServiceClient.Create())
                {
                    var response = await client.CompareFacesAsync(new CompareFacesRequest
                    {
                        SourceImage = new Image { Bytes = new MemoryStream(sourceImage) },
                        TargetImage = new Image { Bytes = new MemoryStream(targetImage) },
                        SimilarityThreshold = similarityThreshold
                    });
                    var bestMatch = response.FaceMatches.OrderByDescending(match => match.Similarity).FirstOrDefault();
                    return new FacialRecognitionResult
                    {
                        Success = bestMatch != null,
                        Threshold = bestMatch?.Similarity ?? 0,
                        Errors = bestMatch != null ? new string[0] : new[] { "Face did not match" }
                    };
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return null;
        }
    }

    /// <summary>
    /// The client of the cloud face service.
    /// </summary>
    internal static class FaceServiceClient
    {
        internal static AmazonRekognitionClient Create()
        {
            return new AmazonRekognitionClient(LocalPropertiesStorage.GetAmazonAccessKey(), LocalPropertiesStorage.GetAmazonSecretKey(), RegionEndpoint.EUWest2);
        }
    }
}
