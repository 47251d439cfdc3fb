// PressRoad (internal to this assembly) is also called by CM05201 (MiteVio.DRADEBEX.CM05201), which references it.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM05201")]
