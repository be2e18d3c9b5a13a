namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Top-20 ranking kinds. The value is the ASCII letter carried on the wire ('A' = 65 ... 'Q' =
    /// 81), so (char)type gives the letter that the Top20 table stores in Top20Type. The named
    /// members are aliases of the letters, in the order of the Form307 ranking list.
    /// </summary>
    public enum EnumTop20Type
    {
        None = 0,
        A = 'A',
        B = 'B',
        C = 'C',
        D = 'D',
        E = 'E',
        F = 'F',
        G = 'G',
        H = 'H',
        I = 'I',
        J = 'J',
        K = 'K',
        L = 'L',
        M = 'M',
        N = 'N',
        O = 'O',
        P = 'P',
        Q = 'Q',

        VolumeRegular = A,
        ValueRegular = B,
        FrequencyRegular = C,
        GainerRegular = D,
        LoserRegular = E,
        PercentageGainerRegular = F,
        PercentageLoserRegular = G,
        VolumeNonRegular = H,
        ValueNonRegular = I,
        FrequencyNonRegular = J,
        GainerNonRegular = K,
        LoserNonRegular = L,
        PercentageGainerNonRegular = M,
        PercentageLoserNonRegular = N,
        VolumeBroker = O,
        ValueBroker = P,
        AmountBroker = Q,

        Top20FrequecyRG = C,
    }
}
