// Stand-in for AWSSDK.Rekognition (Amazon.Rekognition, Amazon.Rekognition.Model; not served here). The face
// service is an outside cloud service, so this is a plain stand-in: the client is built from the same
// credentials and region, and the faces it finds in an image are those the camera stand-in's placeholder
// JPEG names in its comment segment ("faces:" then a name per face, "?" for an unknown one), each well lit,
// sharp and centred. Comparing faces matches a face of the target (similarity 100) when it is the source's
// first face, and an unknown face matches none (0).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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
            var response = new DetectFacesResponse();
            foreach (var name in Faces(request.Image))
            {
                response.FaceDetails.Add(new FaceDetail { BoundingBox = new BoundingBox { Width = 0.5f, Height = 0.5f, Left = 0.25f, Top = 0.25f }, Confidence = 100, Quality = new ImageQuality { Brightness = 70, Sharpness = 70 } });
            }
            return Task.FromResult(response);
        }

        public Task<CompareFacesResponse> CompareFacesAsync(CompareFacesRequest request, CancellationToken cancellationToken = default)
        {
            var response = new CompareFacesResponse();
            var source = Faces(request.SourceImage).FirstOrDefault();
            foreach (var name in Faces(request.TargetImage))
            {
                var face = new ComparedFace { BoundingBox = new BoundingBox { Width = 0.5f, Height = 0.5f, Left = 0.25f, Top = 0.25f }, Confidence = 100 };
                var similarity = name != "?" && name == source ? 100f : 0f;
                if (similarity >= request.SimilarityThreshold)
                {
                    response.FaceMatches.Add(new CompareFacesMatch { Face = face, Similarity = similarity });
                }
                else
                {
                    response.UnmatchedFaces.Add(face);
                }
            }
            return Task.FromResult(response);
        }

        // The names in the JPEG's "faces:" comment (COM) segment; none when it has no such segment.
        static string[] Faces(Image image)
        {
            var b = image.Bytes.ToArray();
            for (int i = 2; i + 4 <= b.Length && b[i] == 0xFF && b[i + 1] != 0xDA; i += 2 + ((b[i + 2] << 8) | b[i + 3]))
            {
                var text = b[i + 1] == 0xFE ? Encoding.UTF8.GetString(b, i + 4, ((b[i + 2] << 8) | b[i + 3]) - 2) : "";
                if (text.StartsWith("faces:"))
                    return text.Substring(6).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            }
            return new string[0];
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
