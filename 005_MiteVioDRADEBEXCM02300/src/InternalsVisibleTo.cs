// DeviceDataUnit (internal to this part) is also the device connection of CM02900 (part 006),
// which references this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM02900")]
