using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace zenrelio.LucidScribe
{
    /// <summary>
    /// Writes JPEG frames as an MJPEG AVI of one frame a second: RIFF 'AVI ' with the headers
    /// (hdrl: avih, strl with strh and a BITMAPINFOHEADER strf), the frames (movi: 00dc chunks)
    /// and their index (idx1).
    /// </summary>
    internal static class AviWriter
    {
        internal static void Write(string strFile, int intWidth, int intHeight, List<byte[]> lstFrames)
        {
            int intFrames = lstFrames.Count;
            int intMovi = 4;
            int intLargest = 0;
            foreach (byte[] arrFrame in lstFrames)
            {
                intMovi = intMovi + 8 + arrFrame.Length + arrFrame.Length % 2;
                intLargest = Math.Max(intLargest, arrFrame.Length);
            }

            // hdrl: 'hdrl', avih (8 + 56), and the strl list (8 + 'strl' + strh (8 + 56) + strf (8 + 40)).
            int intStrl = 4 + 8 + 56 + 8 + 40;
            int intHdrl = 4 + 8 + 56 + 8 + intStrl;
            using (var objWriter = new BinaryWriter(File.Create(strFile)))
            {
                WriteFourCC(objWriter, "RIFF");
                objWriter.Write(4 + 8 + intHdrl + 8 + intMovi + 8 + 16 * intFrames);
                WriteFourCC(objWriter, "AVI ");

                WriteFourCC(objWriter, "LIST");
                objWriter.Write(intHdrl);
                WriteFourCC(objWriter, "hdrl");
                WriteFourCC(objWriter, "avih");
                objWriter.Write(56);
                objWriter.Write(1000000); // microseconds a frame
                objWriter.Write(intLargest); // bytes a second
                objWriter.Write(0); // padding granularity
                objWriter.Write(0x10); // AVIF_HASINDEX
                objWriter.Write(intFrames);
                objWriter.Write(0); // initial frames
                objWriter.Write(1); // streams
                objWriter.Write(intLargest); // suggested buffer size
                objWriter.Write(intWidth);
                objWriter.Write(intHeight);
                objWriter.Write(new byte[16]); // reserved

                WriteFourCC(objWriter, "LIST");
                objWriter.Write(intStrl);
                WriteFourCC(objWriter, "strl");
                WriteFourCC(objWriter, "strh");
                objWriter.Write(56);
                WriteFourCC(objWriter, "vids");
                WriteFourCC(objWriter, "MJPG");
                objWriter.Write(0); // flags
                objWriter.Write((short)0); // priority
                objWriter.Write((short)0); // language
                objWriter.Write(0); // initial frames
                objWriter.Write(1); // scale
                objWriter.Write(1); // rate: rate / scale frames a second
                objWriter.Write(0); // start
                objWriter.Write(intFrames); // length
                objWriter.Write(intLargest); // suggested buffer size
                objWriter.Write(-1); // quality: default
                objWriter.Write(0); // sample size: varies
                objWriter.Write((short)0);
                objWriter.Write((short)0);
                objWriter.Write((short)intWidth);
                objWriter.Write((short)intHeight);
                WriteFourCC(objWriter, "strf");
                objWriter.Write(40);
                objWriter.Write(40); // BITMAPINFOHEADER size
                objWriter.Write(intWidth);
                objWriter.Write(intHeight);
                objWriter.Write((short)1); // planes
                objWriter.Write((short)24); // bits a pixel
                WriteFourCC(objWriter, "MJPG");
                objWriter.Write(intWidth * intHeight * 3);
                objWriter.Write(new byte[16]); // pixels a metre, colours used and important

                WriteFourCC(objWriter, "LIST");
                objWriter.Write(intMovi);
                WriteFourCC(objWriter, "movi");
                foreach (byte[] arrFrame in lstFrames)
                {
                    WriteFourCC(objWriter, "00dc");
                    objWriter.Write(arrFrame.Length);
                    objWriter.Write(arrFrame);
                    if (arrFrame.Length % 2 == 1)
                    {
                        objWriter.Write((byte)0);
                    }
                }

                // Each frame a key frame, its offset counted from 'movi'.
                WriteFourCC(objWriter, "idx1");
                objWriter.Write(16 * intFrames);
                int intOffset = 4;
                foreach (byte[] arrFrame in lstFrames)
                {
                    WriteFourCC(objWriter, "00dc");
                    objWriter.Write(0x10); // AVIIF_KEYFRAME
                    objWriter.Write(intOffset);
                    objWriter.Write(arrFrame.Length);
                    intOffset = intOffset + 8 + arrFrame.Length + arrFrame.Length % 2;
                }
            }
        }

        private static void WriteFourCC(BinaryWriter objWriter, string strFourCC)
        {
            objWriter.Write(Encoding.ASCII.GetBytes(strFourCC));
        }
    }
}
