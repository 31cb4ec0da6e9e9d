/*
 * Declares a mouse-up callback type and five sets of numbered choices. Each enum carries a fixed
 * Guid so COM clients see a stable identity. None of them hold state or run logic.
 */
namespace BrilaNix
{
    
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) keeps this type out of COM. Every argument is passed by ref with In and
    /// Out, so a handler may overwrite the button, shift and coordinates, and the invoker reads the
    /// changed values back.
    /// </summary>
    [ComVisible(false)]
    public delegate void __Zoom_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
    
    
    [Guid("832AAF60-5AB1-489D-B43F-8CDFC2D5DFE8")]
    public enum ezmArrowColors
    {
        
        /// <summary>
        ///缩略图左上小黄箭头
        /// </summary>
        zmcYellow = 0,
        
        /// <summary>
        ///缩略图右上小红箭头
        /// </summary>
        zmcRed = 1,
        
        /// <summary>
        ///缩略图右下小绿箭头
        /// </summary>
        zmcGreen = 2,
        
        /// <summary>
        ///缩略图左下小蓝箭头
        /// </summary>
        zmcBlue = 3,
    }
    
    [Guid("CEC0EF69-3953-4E11-8AA4-35C7C9F38916")]
    public enum ezmBorderStyle
    {
        
        /// <summary>
        /// Being zero, this is the value an unset field of this enum holds.
        /// </summary>
        zmbNone = 0,
        
        zmbFixedSingle = 1,
    }
    
    [Guid("D8F332FA-4A38-4C4E-AF79-BD69A3F64A36")]
    public enum ezmMarkerPos
    {
        
        /// <summary>
        ///缩少滚动条
        /// </summary>
        zmpDecrease = 0,
        
        /// <summary>
        ///增大滚动条
        /// </summary>
        zmpIncrease = 1,
    }
    
    [Guid("D8D88FBB-9D4A-4757-B219-78A1C68F7400")]
    public enum ezmMarkers
    {
        
        /// <summary>
        ///缩略图左边黄色的大箭头
        /// </summary>
        zmmLeftA = 0,
        
        /// <summary>
        ///缩略图左边绿色的大箭头
        /// </summary>
        zmmLeftB = 1,
        
        /// <summary>
        ///缩略图上边黄色的大箭头
        /// </summary>
        zmmTopA = 2,
        
        /// <summary>
        ///缩略图上边绿色的大箭头
        /// </summary>
        zmmTopB = 3,
    }
    
    [Guid("A6ED6F36-4AAB-4D4A-85B5-B80C1FDC9B3E")]
    public enum ezmShowBars
    {
        
        zmsNone = 0,
        
        zmsLeft = 1,
        
        zmsTop = 2,
        
        /// <summary>
        /// Its value 3 equals zmsLeft (1) OR zmsTop (2), though the enum has no Flags attribute.
        /// </summary>
        zmsBoth = 3,
    }
}
