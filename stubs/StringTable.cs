// Stand-in for the program's hidden string table. It decodes nothing: every lookup returns "",
// which a PropertyChanged event reads as "all properties changed", so bindings still refresh.

public static class StringTable
{
    public static string Get(int index)
    {
        return "";
    }
}
