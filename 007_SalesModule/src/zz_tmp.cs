namespace Business.Printing { internal static class TmpNs { } }
