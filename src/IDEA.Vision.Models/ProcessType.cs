namespace IDEA.Vision.Models
{
    /// <summary>
    /// The different vision pattern matching methods for measuring results on process steps.
    /// </summary>
    public enum ProcessType : byte
    {
        /// <summary>
        /// Fuzzy logic compared.
        /// </summary>
        TemplateMatch = 0,

        /// <summary>
        /// Blob count method.
        /// </summary>
        GetBlobCount = 1,

        /// <summary>
        /// Count number of consecutive black or white lines
        /// </summary>
        GetLineCount = 2,

        /// <summary>
        /// Blob color method.
        /// </summary>
        GetBlobColor = 3,

        /// <summary>
        /// Blob info method.
        /// </summary>
        GetBlobInfo = 4,

        /// <summary>
        /// Blob intensity method.
        /// </summary>
        GetBlobIntensity = 5,

        /// <summary>
        /// Count black and white tiles
        /// </summary>
        ChessboardTilesCount = 6,

        /// <summary>
        /// Text Recognition
        /// </summary>
        TextRecognition = 7,

        /// <summary>
        /// Pointer Angle
        /// </summary>
        GetPointerAngle = 8,

        /// <summary>
        /// Fiducial Template Matching
        /// </summary>
        FiducialTemplateMatch = 9,

        /// <summary>
        /// Get Center Line
        /// </summary>
        GetCenterLine = 10,

        /// <summary>
        /// Blob count method using Watershed algorithim.
        /// </summary>
        WatershedBlobCount = 11,

        /// <summary>
        /// UP-BRISK feature descriptor algorithim
        /// </summary>
        BriskFeatureMatch = 12,

        /// <summary>
        /// ORB (Oriented FAST and Rotated BRIEF) feature descriptor algorithim
        /// </summary>
        ORBFeatureMatch = 13,

        /// <summary>
        /// SIFT (Scale Invariant Feature Transformation) feature descriptor algorithim
        /// </summary>
        SIFTFeatureMatch = 14,

        /// <summary>
        /// KAZE feature descriptor algorithim
        /// </summary>
        AKAZEFeatureMatch = 15,

        /// <summary>
        /// Fuzzy logic compared.
        /// </summary>
        ScaledTemplateMatch = 16,


        /// <summary>
        /// White Area is counted and Incrementation is checked
        /// </summary>
        AreaIncrementDetection = 17,

        /// <summary>
        /// Edge Width (In Pixel)
        /// </summary>
        GetEdgeWidth = 18,
        /// <summary>
        /// Edge Pitch (In MM)
        /// </summary>
        GetEdgesPitch= 19,

        /// <summary>
        /// Gets an edge position
        /// </summary>
        GetEdgePosition = 20,

        /// <summary>
        /// Values are stored as a byte, so no value may exceed 255. Keep existing numbers
        /// unchanged, because results carry them as ProcessType.
        /// </summary>
        RejectColor = 21,
        RejectBrightness = 22,

        /// <summary>
        /// Gets the edge angle.
        /// </summary>
        GetEdgeAngle = 23,

        /// <summary>
        /// Gets edges count.
        /// </summary>
        GetEdgesCount = 24,

        /// <summary>
        /// New methods go before MethodCount, taking the next free number. MethodCount must then be
        /// raised by one.
        /// </summary>
        RectangleDistortion = 25,
        GetEdgeWidthCenterDistance = 26,
        /// <summary>
        /// This is the highest real method value. MethodCount is one past it: 27 + 1 = 28, the
        /// number of methods from 0 to 27. Code that sizes arrays or loops from MethodCount relies
        /// on this.
        /// </summary>
        VerticalDisparity = 27,

        /// <summary>
        /// The total pattern matching methods count.
        /// </summary>
        MethodCount = 28
    }
}
