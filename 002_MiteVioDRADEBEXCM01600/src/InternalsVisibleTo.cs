// The venue-list helpers (PrivateProfileReaderWrapper, EventPlaceData, internal to this part) are also
// used by CM02100 (part 031) and CM06700 (part 016), which reference this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM02100")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM06700")]
