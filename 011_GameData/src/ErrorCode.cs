namespace rennotia
{
    /// <summary>
    /// The errorCode the servers put in every reply. NetReceiver's files spell success five ways
    /// (PacketErrorCode.SUCCESS, ErrorCode.Success/SUCCESS, ERROR_CODE.Success,
    /// ReturnCode.success); all of them are this one value.
    /// </summary>
    public class PacketErrorCode
    {
        public const int SUCCESS = 10000;
        public const int Success = SUCCESS;
        public const int success = SUCCESS;
    }

    /// <summary>
    /// The pageant's failure codes.
    /// </summary>
    public class ErrorCode : PacketErrorCode
    {
        public const int BeautyFinalIng = 10001;
        public const int BeautySecondBillboardMoneyNotEnough = 10002;
        public const int BeautySecondVoteNotEnough = 10003;
        public const int BeautyNotOtherThreeVoteFour = 10004;
        public const int BeautySelfNotInThreeVote = 10005;
        public const int BeautyThirdSuppectTimesMax = 10006;
        public const int BeautyPayOutPaperFull = 10007;
    }
}

public class ERROR_CODE : rennotia.PacketErrorCode
{
}

public class ReturnCode : rennotia.PacketErrorCode
{
    public const int register_account_bindused = 10008;
    public const int ExploreEnd = 10009;
    public const int ErrorExploreTask = 10010;
}
