using System;

namespace Quavevia.Revit.DB
{
    public static partial class McString
    {
        /// <summary>
        /// Russian letters and, at the same positions in rvt, their Latin transliteration, all
        /// distinct, so ToWin turns each one-letter entry back into one Russian letter.
        /// </summary>
        static readonly string rus = "а,б,в,г,д,е,ё,ж,з,и,й,к,л,м,н,о,п,р,с,т,у,ф,х,ц,ч,ш,щ,ъ,ы,ь,э,ю,я,А,Б,В,Г,Д,Е,Ё,Ж,З,И,Й,К,Л,М,Н,О,П,Р,С,Т,У,Ф,Х,Ц,Ч,Ш,Щ,Ы,Э,Ю,Я";
        static readonly string rvt = "a,b,v,g,d,e,yo,zh,z,i,j,k,l,m,n,o,p,r,s,t,u,f,kh,ts,ch,sh,shch,\",y,',eh,yu,ya,A,B,V,G,D,E,Yo,Zh,Z,I,J,K,L,M,N,O,P,R,S,T,U,F,Kh,Ts,Ch,Sh,Shch,Y,Eh,Yu,Ya";

        /// <summary>
        /// The index of value in list, or -1.
        /// </summary>
        static int iii(string[] list, string value) => Array.IndexOf(list, value);
    }
}
