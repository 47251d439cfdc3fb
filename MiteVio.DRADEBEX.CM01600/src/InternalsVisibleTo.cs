// The venue-list helpers (PrivateProfileReaderWrapper, EventPlaceData, internal to this assembly) are also
// used by CM02100 and CM06700, which reference this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM02100")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM06700")]
