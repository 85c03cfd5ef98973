/*
 * Plain holder of public fields: a float grid, a count, two Y bounds, and label strings.
 */
namespace DrareVex
{
    public class CChartInfo
    {
        public float[,] asngRawVal;
        public uint ulngDrawCnt;
        public float sngYScaleMax;
        public float sngYScaleMin;
        public string strUnit;
        public string[] astrName;
        public string[] astrNote;
    }
}
