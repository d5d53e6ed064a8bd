namespace DataContainers
    {
    /// <summary>
    /// Source contributions -> are we basically using a base lamp?
    /// </summary>
    public enum SourceTypes
        {
        /// <summary>
        /// Values are fixed integers, so renumbering changes any stored or exchanged source
        /// setting; new members take the next unused number.
        /// </summary>
        LS_OFF = 0,
        LS_EXTERNAL = 1,
        LS_GLOBAR = 2,
        LS_WHITE = 3,
        LS_WHITELO = 4,
        LS_WHITEMID = 5,
        LS_WHITEHI = 6,
        LS_IRLASER = 7,
        LS_IRLASERPLUS = 8,

        LS_GLOBAR_TURBO = 9,
        LS_GLOBAR_REST = 10
        }

    /// <summary>
    /// Spectrum type bitwise flags
    /// </summary>
    public enum SpectrumTypes : int
        {
        /// <summary>
        /// Each value is a separate bit, so types can be combined with bitwise OR and tested with
        /// AND; zero means no type.
        /// </summary>
        Product		=  0x01,
        Background	=  0x02,
        Instrument	=  0x04,
        Validation	=  0x08
        }

    }
