#pragma warning disable 1591

namespace Syrovex.Droid {

    public partial class Resource {

        public partial class Drawable {
            // aapt resource value: 0x7f0701e8
            public const int bkg_textbox = 2131165672;
            // aapt resource value: 0x7f0701e9
            public const int fp_empty_border = 2131165673;
            // aapt resource value: 0x7f0701ea
            public const int fp_hg_border = 2131165674;
            // aapt resource value: 0x7f0701eb
            public const int fp_low_border = 2131165675;
            // aapt resource value: 0x7f0701ec
            public const int fp_med_border = 2131165676;
        }

        public partial class Id {
            // aapt resource value: 0x7f080000
            public const int fpImg = 2131230720;
            // aapt resource value: 0x7f080001
            public const int fpimage = 2131230721;
            // aapt resource value: 0x7f080002
            public const int imageViewfp1 = 2131230722;
            // aapt resource value: 0x7f080003
            public const int imageViewfp2 = 2131230723;
            // aapt resource value: 0x7f080004
            public const int imageViewfp3 = 2131230724;
            // aapt resource value: 0x7f080005
            public const int imageViewfp4 = 2131230725;
            // aapt resource value: 0x7f080006
            public const int linearLayoutFP1 = 2131230726;
            // aapt resource value: 0x7f080007
            public const int linearLayoutFP2 = 2131230727;
            // aapt resource value: 0x7f080008
            public const int linearLayoutFP3 = 2131230728;
            // aapt resource value: 0x7f080009
            public const int linearLayoutFP4 = 2131230729;
            // aapt resource value: 0x7f08000a
            public const int message_txt = 2131230730;
            // aapt resource value: 0x7f08000b
            public const int pleaseplace_txt = 2131230731;
            // aapt resource value: 0x7f08000c
            public const int sensorMessage = 2131230732;
            // aapt resource value: 0x7f08000d
            public const int sensorMessageHeader = 2131230733;
            // aapt resource value: 0x7f08000e
            public const int texture = 2131230734;
            // aapt resource value: 0x7f08000f
            public const int textureView = 2131230735;
            // aapt resource value: 0x7f080010
            public const int textViewSensorMessage = 2131230736;

            private Id() {
            }
        }

        public partial class Layout {
            // aapt resource value: 0x7f0b0000
            public const int activity_camera = 2131427328;
            // aapt resource value: 0x7f0b0001
            public const int CustomFPVerifyView = 2131427329;
            // aapt resource value: 0x7f0b0002
            public const int fingerprintCaptureView = 2131427330;
            // aapt resource value: 0x7f0b0003
            public const int FingerPrintImageView = 2131427331;
            // aapt resource value: 0x7f0b0004
            public const int myCameraView = 2131427332;

            private Layout() {
            }
        }

        public partial class Xml {
            // aapt resource value: 0x7f110000
            public const int file_paths = 2131820544;

            private Xml() {
            }
        }
    }
}
#pragma warning restore 1591
