namespace HUM232U
{
    public class GlobalV
    {
        public enum StateNum
        {
            None,
            TH2018KC
        }

        public class EmailFlag
        {
            public static bool EmailAlarmSentFlag = false;
            public static bool EmailIntervalSendFlag = false;
        }
    }
}
