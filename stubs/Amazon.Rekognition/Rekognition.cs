// Stand-in for AWSSDK.Rekognition (Amazon.Rekognition, Amazon.Rekognition.Model; not served here). The face
// service is an outside cloud service, so this is a plain stand-in: the client is built from the same
// credentials and region, and detects no faces. Comparing faces does the least the sign-in needs: the
// target image matches the source (similarity 100) when both hold the same picture, and not (0) otherwise.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Rekognition.Model;

namespace Amazon.Rekognition
{
    public class AmazonRekognitionClient : IDisposable
    {
        public AmazonRekognitionClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
        }

        public Task<DetectFacesResponse> DetectFacesAsync(DetectFacesRequest request, CancellationToken cancellationToken = default)
        {
            return Task.FromResult(new DetectFacesResponse());
        }

        public Task<CompareFacesResponse> CompareFacesAsync(CompareFacesRequest request, CancellationToken cancellationToken = default)
        {
            var response = new CompareFacesResponse();
            var face = new ComparedFace { BoundingBox = new BoundingBox { Width = 1, Height = 1 }, Confidence = 100 };
            var similarity = request.SourceImage.Bytes.ToArray().AsSpan().SequenceEqual(request.TargetImage.Bytes.ToArray()) ? 100f : 0f;
            if (similarity >= request.SimilarityThreshold)
            {
                response.FaceMatches.Add(new CompareFacesMatch { Face = face, Similarity = similarity });
            }
            else
            {
                response.UnmatchedFaces.Add(face);
            }
            return Task.FromResult(response);
        }

        public void Dispose()
        {
        }
    }
}

namespace Amazon.Rekognition.Model
{
    public class Image
    {
        public MemoryStream Bytes { get; set; }
    }

    public class BoundingBox
    {
        public float Width { get; set; }

        public float Height { get; set; }

        public float Left { get; set; }

        public float Top { get; set; }
    }

    public class ImageQuality
    {
        public float Brightness { get; set; }

        public float Sharpness { get; set; }
    }

    public class FaceDetail
    {
        public BoundingBox BoundingBox { get; set; }

        public float Confidence { get; set; }

        public ImageQuality Quality { get; set; }
    }

    public class ComparedFace
    {
        public BoundingBox BoundingBox { get; set; }

        public float Confidence { get; set; }

        public ImageQuality Quality { get; set; }
    }

    public class CompareFacesMatch
    {
        public ComparedFace Face { get; set; }

        public float Similarity { get; set; }
    }

    public class DetectFacesRequest
    {
        public Image Image { get; set; }

        public List<string> Attributes { get; set; } = new List<string>();
    }

    public class DetectFacesResponse
    {
        public List<FaceDetail> FaceDetails { get; set; } = new List<FaceDetail>();
    }

    public class CompareFacesRequest
    {
        public Image SourceImage { get; set; }

        public Image TargetImage { get; set; }

        public float SimilarityThreshold { get; set; }
    }

    public class CompareFacesResponse
    {
        public List<CompareFacesMatch> FaceMatches { get; set; } = new List<CompareFacesMatch>();

        public List<ComparedFace> UnmatchedFaces { get; set; } = new List<ComparedFace>();
    }
}
