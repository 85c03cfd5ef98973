/*
 * A plain data holder with two strings and ten doubles, all public and settable by any caller. It
 * has no logic or checks of its own.
 */
using System;

namespace DrareVex
{
    public class CAutoCal
    {
        public string strBoreSize;
        public string strDensBalance;
        public Double dblFa;
        public Double dblFw;
        public Double dblTwin;
        public Double dblTwout;
        public Double dblDensFw20kdBefore;
        public Double dblDensFa20kdBefore;
        public Double dblDensABefore;
        public Double dblDensBBefore;
        public Double dblDensCBefore;
        public Double dblDensKBefore;

        /// <summary>
        /// Sets nothing, so the strings start as null and the doubles as zero until a caller
        /// assigns them.
        /// </summary>
        public CAutoCal()
        {
        }
    }
}
