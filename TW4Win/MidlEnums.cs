/*
 * Declares three integer enumerations of named constants: update modes numbered 0 to 4,
 * translated-text colours numbered 0 to 16, and format codes numbered from 1.
 */
namespace TW4Win {
    
    /// <summary>
    /// The values run without gaps from 0 to 4, but casting any other int to this type still
    /// compiles and yields an unnamed value.
    /// </summary>
    public enum __MIDL___MIDL_itf_TWB_0115_0002 {
        
        twbUpdateLeaveUnchanged = 0,
        
        twbUpdateMerge = 1,
        
        twbUpdateOverwrite = 2,
        
        twbUpdateKeepNewest = 3,
        
        twbUpdateKeepOldest = 4,
    }
    
    
    public enum __MIDL___MIDL_itf_TWB_0115_0003 {
        
        twbTranslatedTextColourUnchanged = 0,
        
        twbTranslatedTextColourBlack = 1,
        
        twbTranslatedTextColourBlue = 2,
        
        twbTranslatedTextColourCyan = 3,
        
        twbTranslatedTextColourGreen = 4,
        
        twbTranslatedTextColourMagenta = 5,
        
        twbTranslatedTextColourRed = 6,
        
        twbTranslatedTextColourYellow = 7,
        
        twbTranslatedTextColourWhite = 8,
        
        twbTranslatedTextColourDarkBlue = 9,
        
        twbTranslatedTextColourDarkCyan = 10,
        
        twbTranslatedTextColourDarkGreen = 11,
        
        twbTranslatedTextColourDarkMagenta = 12,
        
        twbTranslatedTextColourDarkRed = 13,
        
        twbTranslatedTextColourDarkYellow = 14,
        
        twbTranslatedTextColourDarkGrey = 15,
        
        twbTranslatedTextColourLightGrey = 16,
    }
    
    
    /// <summary>
    /// No member has the value 0, so default of this type or an unassigned field of it holds a
    /// value with no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_TWB_0276_0001 {
        
        twbFormatLogos = 1,
        
        twbFormatSystran = 2,
        
        twbFormatTWB1x = 4,
        
        twbFormatTWB2x = 5,
        
        twbFormatTMX = 6,
        
        twbFormatWordRTF = 7,
        
        twbFormatTMX4 = 8,
        
        twbFormatTMX4b = 9,
        
        twbFormatTWB7x = 10,
        
        /// <summary>
        /// It shares the value 10 with twbFormatTWB7x, so the two names compare equal and turning
        /// 10 back into text can give either name.
        /// </summary>
        twbFormatTWBCurrent = 10,
    }
}
