/*
 * Reads and writes IQP|4 payloads. A single one-character field is a ranking request, and three
 * fields are a ranking reply spread over Top1 to Top20. CreateFields writes whichever of the two
 * it is given.
 */
using System;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP|4 carries the ranking reply and its request, told apart by field count:
    /// reply    Top20Type letter|Top20Status (R more to come, L last)|Top1;Top2;...;Top20
    /// request  Top20Type letter
    /// </summary>
    public class IqpFramingTop20 : IqpFramingFields
    {
        public IqpFramingTop20()
            : base(Top20FrameData.Header)
        {
        }

        protected override NewFrameEventArgs ParseFields(string[] fields)
        {
            // The letter's char code becomes the enum value, so "C" is 67, which is
            // FrequencyRegular. Letters outside A to Q are cast without a check.
            if (fields.Length == 1 && fields[0].Length == 1)
            {
                RequestTop20FrameData request = new RequestTop20FrameData();
                request.Top20Type = (EnumTop20Type)fields[0][0];
                return new RequestTop20EventArgs(request);
            }

            // A single field longer than one character, two fields, or four or more drop the
            // frame.
            if (fields.Length != 3)
            {
                return null;
            }

            // The list is fitted to 20 slots: with three units, Top4 to Top20 are empty, and units
            // past the twentieth are ignored.
            string[] tops = new string[20];
            string[] units = SplitUnits(fields[2]);
            for (int i = 0; i < tops.Length; i++)
            {
                tops[i] = i < units.Length ? units[i] : "";
            }

            Top20FrameData data = new Top20FrameData();
            data.Top20Type = fields[0];
            data.Top20Status = fields[1];
            data.Top1 = tops[0];
            data.Top2 = tops[1];
            data.Top3 = tops[2];
            data.Top4 = tops[3];
            data.Top5 = tops[4];
            data.Top6 = tops[5];
            data.Top7 = tops[6];
            data.Top8 = tops[7];
            data.Top9 = tops[8];
            data.Top10 = tops[9];
            data.Top11 = tops[10];
            data.Top12 = tops[11];
            data.Top13 = tops[12];
            data.Top14 = tops[13];
            data.Top15 = tops[14];
            data.Top16 = tops[15];
            data.Top17 = tops[16];
            data.Top18 = tops[17];
            data.Top19 = tops[18];
            data.Top20 = tops[19];
            return new Top20EventArgs(data);
        }

        protected override string[] CreateFields(IFramingData frameData)
        {
            RequestTop20FrameData request = frameData as RequestTop20FrameData;
            if (request != null)
            {
                // Casting back to char rebuilds the one-letter field, so 67 is written as "C".
                return new string[] { Convert.ToChar((int)request.Top20Type).ToString() };
            }

            Top20FrameData data = (Top20FrameData)frameData;
            // Whatever FullTop20 yields is joined with ';', and the parser keeps only the first
            // twenty entries.
            return new string[] { data.Top20Type, data.Top20Status, JoinUnits(data.FullTop20) };
        }
    }
}
