/*
 * Carries one IQP top-20 ranking frame: a ranking type, a status and twenty ranked entries stored
 * as separate string properties, plus a request object naming which ranking to ask for. FullTop20
 * gathers the twenty entries into an ordered collection, Clear blanks every value to empty
 * strings, and Clone produces a separate holder with the same values. Both classes carry the same
 * header constant, so the header alone does not tell a ranking reply from a request.
 */
using System;
using TALRANIA.ProtocolFraming;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class Top20FrameData : IFramingData
    {
        /// <summary>
        /// Identical to RequestTop20FrameData.Header.
        /// </summary>
        public const String Header = "IQP|4";


        /// <summary>
        /// Held as a raw string with no check against the listed codes; it is null on a new
        /// instance until Clear or a setter runs.
        /// </summary>
        String _Top20Type;
        /// <summary>
        /// topType 應為{1,2,3}
        /// 1代表最熱門前20名的便是此種 8/8/8
        /// 2代表上註收盤價格前20名的便是此種 8/8/7
        /// 3代表漲前20名的便是此種 8/8/7
        /// 4代表跌前20名門的便是此種 8/8/7
        /// 5代表成交量最大前20名的便是此種 8/8/8
        /// </summary>
        public String Top20Type
        {
            get { return _Top20Type; }
            set { _Top20Type = value; }
        }

        /// <summary>
        /// Not validated either; any string, including null, is accepted.
        /// </summary>
        String _Top20Status;
        /// <summary>
        ///  topStatus 應為{R,L}
        ///  R 代表收到前20名後續有可能還會收到資料
        ///  L 代表收到topStatus="L"時，代表前20名資料已經全部收到
        /// </summary>
        public String Top20Status
        {
            get { return _Top20Status; }
            set { _Top20Status = value; }
        }

        /// <summary>
        /// Top1 through Top20 are the ranked entries in order; FullTop20 puts Top1 at index 0 and
        /// Top20 at index 19.
        /// </summary>
        String _Top1;
        public String Top1
        {
            get { return _Top1; }
            set { _Top1 = value; }
        }

        String _Top2;
        public String Top2
        {
            get { return _Top2; }
            set { _Top2 = value; }
        }

        String _Top3;
        public String Top3
        {
            get { return _Top3; }
            set { _Top3 = value; }
        }

        String _Top4;
        public String Top4
        {
            get { return _Top4; }
            set { _Top4 = value; }
        }

        String _Top5;
        public String Top5
        {
            get { return _Top5; }
            set { _Top5 = value; }
        }

        String _Top6;
        public String Top6
        {
            get { return _Top6; }
            set { _Top6 = value; }
        }

        String _Top7;
        public String Top7
        {
            get { return _Top7; }
            set { _Top7 = value; }
        }

        String _Top8;
        public String Top8
        {
            get { return _Top8; }
            set { _Top8 = value; }
        }

        String _Top9;
        public String Top9
        {
            get { return _Top9; }
            set { _Top9 = value; }
        }

        String _Top10;
        public String Top10
        {
            get { return _Top10; }
            set { _Top10 = value; }
        }

        String _Top11;
        public String Top11
        {
            get { return _Top11; }
            set { _Top11 = value; }
        }

        String _Top12;
        public String Top12
        {
            get { return _Top12; }
            set { _Top12 = value; }
        }

        String _Top13;
        public String Top13
        {
            get { return _Top13; }
            set { _Top13 = value; }
        }

        String _Top14;
        public String Top14
        {
            get { return _Top14; }
            set { _Top14 = value; }
        }

        String _Top15;
        public String Top15
        {
            get { return _Top15; }
            set { _Top15 = value; }
        }

        String _Top16;
        public String Top16
        {
            get { return _Top16; }
            set { _Top16 = value; }
        }

        String _Top17;
        public String Top17
        {
            get { return _Top17; }
            set { _Top17 = value; }
        }

        String _Top18;
        public String Top18
        {
            get { return _Top18; }
            set { _Top18 = value; }
        }

        String _Top19;
        public String Top19
        {
            get { return _Top19; }
            set { _Top19 = value; }
        }

        String _Top20;
        public String Top20
        {
            get { return _Top20; }
            set { _Top20 = value; }
        }

        /// <summary>
        /// Allocated on the first FullTop20 read and reused by every later read.
        /// </summary>
        string[] _fulltop20;
        public Collection<String> FullTop20
        {
            get
            {
                // Every read refreshes all twenty slots from the properties, so the result
                // reflects current values, including nulls on an instance never cleared.
                if( _fulltop20==null )
                { _fulltop20 = new string[20]; }
                _fulltop20[0] = Top1;
                _fulltop20[1] = Top2;
                _fulltop20[2] = Top3;
                _fulltop20[3] = Top4;
                _fulltop20[4] = Top5;
                _fulltop20[5] = Top6;
                _fulltop20[6] = Top7;
                _fulltop20[7] = Top8;
                _fulltop20[8] = Top9;
                _fulltop20[9] = Top10;
                _fulltop20[10] = Top11;
                _fulltop20[11] = Top12;
                _fulltop20[12] = Top13;
                _fulltop20[13] = Top14;
                _fulltop20[14] = Top15;
                _fulltop20[15] = Top16;
                _fulltop20[16] = Top17;
                _fulltop20[17] = Top18;
                _fulltop20[18] = Top19;
                _fulltop20[19] = Top20;
                
                // Collection wraps the array instead of copying it, so all collections returned
                // share one array: a later read overwrites what an earlier caller holds, writes by
                // index change the array but not Top1 to Top20 and are lost on the next read, and
                // Add or Remove throw NotSupportedException because an array has a fixed size.
                return new Collection<String>(_fulltop20);
            }
        }

        /// <summary>
        /// Sets empty strings, not null, so values read after Clear are never null.
        /// </summary>
        public void Clear()
        {
            Top20Type = "";
            Top20Status = "";
            Top1 = "";
            Top2 = "";
            Top3 = "";
            Top4 = "";
            Top5 = "";
            Top6 = "";
            Top7 = "";
            Top8 = "";
            Top9 = "";
            Top10 = "";
            Top11 = "";
            Top12 = "";
            Top13 = "";
            Top14 = "";
            Top15 = "";
            Top16 = "";
            Top17 = "";
            Top18 = "";
            Top19 = "";
            Top20 = "";
        }

        /// <summary>
        /// Strings are immutable, so sharing their references yields an independent holder; the
        /// FullTop20 array is not shared, since the copy allocates its own on first read.
        /// </summary>
        public Top20FrameData Clone()
        {
            Top20FrameData copy = new Top20FrameData();

            copy.Top20Type = Top20Type;
            copy.Top20Status = Top20Status;
            copy.Top1 =  Top1;
            copy.Top2 =  Top2;
            copy.Top3 =  Top3;
            copy.Top4 =  Top4;
            copy.Top5 =  Top5;
            copy.Top6 =  Top6;
            copy.Top7 =  Top7;
            copy.Top8 =  Top8;
            copy.Top9 =  Top9;
            copy.Top10 = Top10;
            copy.Top11 = Top11;
            copy.Top12 = Top12;
            copy.Top13 = Top13;
            copy.Top14 = Top14;
            copy.Top15 = Top15;
            copy.Top16 = Top16;
            copy.Top17 = Top17;
            copy.Top18 = Top18;
            copy.Top19 = Top19;
            copy.Top20 = Top20;

            return copy;
        }
    }

    /// <summary>
    /// Request for one ranking, identified by an enum value instead of the reply's string code.
    /// </summary>
    public class RequestTop20FrameData : IFramingData
    {
        public const String Header = "IQP|4";


        /// <summary>
        /// Holds the enum's zero value on a new instance until Clear or the setter runs.
        /// </summary>
        EnumTop20Type _type;
        public EnumTop20Type Top20Type
        {
            get { return _type; }
            set { _type = value; }
        }
        

        public void Clear()
        {
            _type = EnumTop20Type.Top20FrequecyRG;
        }

        /// <summary>
        /// Copies the backing field directly, bypassing the property.
        /// </summary>
        public RequestTop20FrameData Clone()
        {
            RequestTop20FrameData copy = new RequestTop20FrameData();
            copy._type = _type;
            return copy;
        }

    }
}
