namespace FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG
{
    /// <summary>
    /// Stand-in: called first by the device info view; nothing in the program shows what it does, so
    /// it does nothing.
    /// </summary>
    internal static class ENCDNDOJJDFMGDAACBBNKIMEPHMKMFJFAPFG
    {
        public static void DFOFPABPPCPPLIBACAIPOJKMPCMLHKECHIHC()
        {
        }
    }
}
