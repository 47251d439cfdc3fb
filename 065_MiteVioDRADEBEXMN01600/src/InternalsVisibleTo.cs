// MN01300DataUnit and KumiExteDataUnit (internal to this part) are also used by the CM06800 viewer
// controls (part 017), which reference this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM06800")]
