using System;
using System.Resources;
using System.Text;

public static class CommonAssemblyInfo
{
    public const string PRODUCT_NAME = "ZenveRa Agent";
    public const string PRODUCT_FULL_NAME = "ZenveRa Agent 2013";
    public const string PRODUCT_VERSION = "1.0.0.1";

    public const string AUTHOR = "Example Vendor";

    static public string ToString()
    {
        StringBuilder result = new StringBuilder();

        result.AppendLine(String.Format("OS Version: {0}", Environment.OSVersion));
        result.AppendLine(String.Format("Framework Version: {0}", ".NET Framework 4"));
        result.AppendLine(String.Format("Product Version: {0}", PRODUCT_VERSION));

        return result.ToString();
    }
}
