// Stand-in for the Itworks Idworks fingerprint device SDK (not served): only the types and members
// frmchamcong calls. No device is present and no device licence is granted here: ActivateSensor
// always refuses, so capture never starts and the ident/image events are never raised. Module,
// context and template-list calls work plainly.
using System.Collections.Generic;
using System.Drawing;

namespace Itworks.Idworks
{
    public enum IslResultTypes { RESULT_OK, RESULT_ERROR }

    public enum IdiResultTypes { RESULT_OK, RESULT_ERROR, RESULT_INVALID_CONTEXT, RESULT_NOT_ACTIVATED, RESULT_LICENSE_DENIED }

    public enum FpeResultTypes { RESULT_OK, RESULT_INVALID_CONTEXT }

    public enum SensorTypes { Fingerprint }

    /// <summary>A stored template handed to the matcher; Tag comes back in the ident message on a match.</summary>
    public class FingerprintInfo
    {
        public int Tag { get; set; }
        public int FingerIndex { get; set; }
        public int IndexingValue { get; set; }
        public object FingerData { get; set; }
    }

    public class IdentMessage
    {
        /// <summary>0: a template matched (Tag is its tag); 1: no match.</summary>
        public int MsgID { get; set; }
        public int Tag { get; set; }
    }

    public class IdentEventArgs
    {
        public IdentEventArgs(IdentMessage message) { IdentMessage = message; }
        public IdentMessage IdentMessage { get; private set; }
    }

    public class ImageCaptureEventArgs
    {
        public ImageCaptureEventArgs(Image image) { FingerImage = image; }
        public Image FingerImage { get; private set; }
    }

    /// <summary>Sensor listing.</summary>
    public static class IslWrapper
    {
        public struct DeviceInfo
        {
            public uint SensorID;
        }

        static bool inited;

        public static IslResultTypes InitModule() { inited = true; return IslResultTypes.RESULT_OK; }

        public static IslResultTypes IsModuleInited() { return inited ? IslResultTypes.RESULT_OK : IslResultTypes.RESULT_ERROR; }

        public static IslResultTypes FinalizeModule() { inited = false; return IslResultTypes.RESULT_OK; }

        /// <summary>No sensor is attached.</summary>
        public static IslResultTypes GetDeviceCount(ref int count)
        {
            if (!inited) return IslResultTypes.RESULT_ERROR;
            count = 0;
            return IslResultTypes.RESULT_OK;
        }

        public static IslResultTypes GetDeviceList(out DeviceInfo[] devices, int count)
        {
            devices = new DeviceInfo[0];
            return count == 0 ? IslResultTypes.RESULT_OK : IslResultTypes.RESULT_ERROR;
        }
    }

    /// <summary>Identification: contexts, their template lists, sensor activation and capture.</summary>
    public static class IdiWrapper
    {
        public delegate void IdentReceiveDataEventHandler(IdentEventArgs e);
        public delegate void ImageCaptureEventHandler(ImageCaptureEventArgs e);

        public static event IdentReceiveDataEventHandler OnIdentEvent;
        public static event ImageCaptureEventHandler OnImageCapture;

        static readonly Dictionary<uint, List<FingerprintInfo>> contexts = new Dictionary<uint, List<FingerprintInfo>>();
        static uint next = 1;

        public static IdiResultTypes InitModule() { return IdiResultTypes.RESULT_OK; }

        public static IdiResultTypes FinalizeModule() { contexts.Clear(); return IdiResultTypes.RESULT_OK; }

        public static IdiResultTypes CreateContext(ref uint context)
        {
            context = next++;
            contexts[context] = new List<FingerprintInfo>();
            return IdiResultTypes.RESULT_OK;
        }

        public static IdiResultTypes CloseContext(uint context)
        {
            return contexts.Remove(context) ? IdiResultTypes.RESULT_OK : IdiResultTypes.RESULT_INVALID_CONTEXT;
        }

        public static IdiResultTypes fp_Add(uint context, FingerprintInfo info)
        {
            if (!contexts.ContainsKey(context)) return IdiResultTypes.RESULT_INVALID_CONTEXT;
            contexts[context].Add(info);
            return IdiResultTypes.RESULT_OK;
        }

        public static IdiResultTypes fp_ClearAll(uint context)
        {
            if (!contexts.ContainsKey(context)) return IdiResultTypes.RESULT_INVALID_CONTEXT;
            contexts[context].Clear();
            return IdiResultTypes.RESULT_OK;
        }

        /// <summary>No licence is granted: refuses whatever serial and key it is given.</summary>
        public static IdiResultTypes ActivateSensor(uint context, SensorTypes type, string sensorSerial, string applicationSerial, string applicationKey)
        {
            if (!contexts.ContainsKey(context)) return IdiResultTypes.RESULT_INVALID_CONTEXT;
            return IdiResultTypes.RESULT_LICENSE_DENIED;
        }

        public static IdiResultTypes DeactivateSensor(uint context, SensorTypes type, string sensorSerial)
        {
            return contexts.ContainsKey(context) ? IdiResultTypes.RESULT_OK : IdiResultTypes.RESULT_INVALID_CONTEXT;
        }

        /// <summary>No sensor is ever activated, so there is nothing to capture from.</summary>
        public static IdiResultTypes StartCapturing(uint context, string sensorSerial)
        {
            return contexts.ContainsKey(context) ? IdiResultTypes.RESULT_NOT_ACTIVATED : IdiResultTypes.RESULT_INVALID_CONTEXT;
        }

        public static IdiResultTypes StopCapturing(uint context, string sensorSerial)
        {
            return contexts.ContainsKey(context) ? IdiResultTypes.RESULT_OK : IdiResultTypes.RESULT_INVALID_CONTEXT;
        }
    }

    /// <summary>Feature extraction: only started, closed and finalised by the clock form.</summary>
    public static class FpeWrapper
    {
        public static FpeResultTypes InitModule() { return FpeResultTypes.RESULT_OK; }

        public static FpeResultTypes FinalizeModule() { return FpeResultTypes.RESULT_OK; }

        public static FpeResultTypes CloseContext(uint context)
        {
            return context == 0 ? FpeResultTypes.RESULT_INVALID_CONTEXT : FpeResultTypes.RESULT_OK;
        }
    }
}
