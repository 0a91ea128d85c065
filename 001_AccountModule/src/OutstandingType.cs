namespace AccountModule
{
    /// <summary>
    /// Classifies an outstanding balance as receivable, payable, or a note to collect or pay.
    /// </summary>
    public enum OutstandingType 
    { 
        /// <summary>Account Receiveable / Debtors/مدینون</summary>
        AR,

        /// <summary>Account Payable / Creditors</summary>
        AP, 

        /// <summary>Document Get/ اسناد در یافتنی</summary>
        DG, 

        /// <summary>Document Pay/ اسناد پرداختنی</summary>
        DP, 

        /// <summary>
        /// None is last, so default(OutstandingType) is AR, not None.
        /// </summary>
        None
    }
}
