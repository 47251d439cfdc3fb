// PressRoad (internal to this part) is also called by CM05201 (part 053), which references this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM05201")]
