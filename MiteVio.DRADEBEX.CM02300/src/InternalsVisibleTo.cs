// DeviceDataUnit (internal to this part) is also the device connection of CM02900 (006), CM03100 (024),
// CM02700 (033) and CM03000 (049), which reference this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM02900")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM03100")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM02700")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM03000")]
