// MN01300DataUnit and KumiExteDataUnit (internal to this assembly) are also used by the CM06800 viewer
// controls, which reference this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MiteVio.DRADEBEX.CM06800")]
