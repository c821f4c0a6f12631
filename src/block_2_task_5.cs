/*
 * Reads a count and that many integers into a fixed array of 1000 slots, then prints the value
 * that occurs most often. Main initializes the runtime modules once, creates the shared array,
 * then runs the search. All state lives in static fields of Program that these calls share. For
 * each position, the search counts how many equal values lie from there to the end, and it keeps
 * the first position that beats the best count so far.
 */
#pragma warning disable 658

using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.Runtime.CompilerServices; 
using PABCSystem; 
using PABCExtensions; 


namespace MaxRepeat  
{
    [ModuleInfo(count = 3, Dependencies = "\x10__RedirectIOMode\nPABCSystem\x0EPABCExtensions")]
    public partial class Program {
        public static int CurrentIndex;
        public static int Length;
        public static int InnerIndex;
        public static int count;
        public static int max;
        /// <summary>
        /// imax is a one-based position. It starts at 1, so slot 0 is printed when no count exceeds
        /// 1.
        /// </summary>
        public static int imax;
        public static bool Initialized;
        public static OneBasedIntArray a;
        public static void Main() {
            InitializeModule();
            EnsureArrayCreated(
            );
            PrintMostFrequent();
            PABCSystem.PABCSystem.__FinalizeModule__();
        }
        public static void InitializeModule() {
            // The Initialized flag makes later calls do nothing, so the config keys are added only
            // once.
            if (!Initialized) {
                Initialized = true;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                PABCSystem.PABCSystem.IsConsoleApplication = true;
                __RedirectIOMode.__RedirectIOMode.__InitModule__();
                PABCSystem.PABCSystem.__InitModule__();
                PABCExtensions.PABCExtensions.__InitModule__();
            }
        }
        public static void EnsureArrayCreated() {
            // Creates the array only when it is absent, so a second call keeps any values already
            // read.
            if (ReferenceEquals(a, null)) a = new OneBasedIntArray();
        }
        
        public static void DoNothing() {
            
        }
        
        public static void PrintMostFrequent() {
            PABCSystem.PABCSystem.Read(ref Length);
            for (CurrentIndex = 1; CurrentIndex <= Length; CurrentIndex += 1) {
                // Reads go into ZeroBasedArray at CurrentIndex - 1, so the one-based loop fills
                // slots 0 to Length - 1. Length must not exceed UpperIndex, or the write goes out
                // of range.
                PABCSystem.PABCSystem.Read(ref a.ZeroBasedArray[CurrentIndex - 1]);
            }
            
            max = 1;
            imax = 1;
            // Counting only from CurrentIndex onward gives the first occurrence of a value its
            // full count and later occurrences less. For 3 5 3 5, position 1 counts 2 and position
            // 2 counts 2. Since 2 > 2 fails, imax stays 1 and 3 is printed.
            for (CurrentIndex = 1; CurrentIndex <= Length; CurrentIndex += 1) {
                count = 0;
                for (InnerIndex = CurrentIndex; InnerIndex <= Length; InnerIndex += 1) {
                    if (a.ZeroBasedArray[CurrentIndex - 1] == a.ZeroBasedArray[InnerIndex - 1]) count = count + 1;
                }
                
                // The strict comparison keeps the earliest position among ties.
                if (count>max) {
                    max = count; imax = CurrentIndex;
                }
            }
            
            PABCSystem.PABCSystem.Writeln(a.ZeroBasedArray[imax - 1]);
            // max still 1 means that no number repeats.
            if (max == 1) PABCSystem.PABCSystem.Writeln("В массиве нет максималльного числа");
        }
    }

    
    public sealed partial class OneBasedIntArray : IEnumerable, IEnumerable<Int32>{
        public const Int32 UpperIndex = 1000;
        public Int32[] ZeroBasedArray;
        
        private void InitIndexerProperties() {
        }
        
        public OneBasedIntArray() { ZeroBasedArray = new Int32[UpperIndex]; }
        
        public OneBasedIntArray  Clone()
        {
            OneBasedIntArray   clonedArray = new OneBasedIntArray  ();
            // Copies every one of the UpperIndex slots, not just those filled by reads.
            Array.Copy(ZeroBasedArray, clonedArray.ZeroBasedArray, UpperIndex);
            
            return clonedArray;
        }
        [IndexerName("index")] internal Int32 this[Int32 param]
        {
            // Indexing is one-based: param 1 maps to slot 0, so valid params run from 1 to
            // UpperIndex.
            get { return ZeroBasedArray[param-1]; }
            set { ZeroBasedArray[param-1] = value; }
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ZeroBasedArray.GetEnumerator();
        }
        
        public IEnumerator<Int32> GetEnumerator()
        {
            return ((IEnumerable<Int32>)ZeroBasedArray).GetEnumerator();
            
        }
                
        
        public static Boolean operator== (OneBasedIntArray  a, OneBasedIntArray  b)
        {
            // Compares all UpperIndex slots element by element, and the first mismatch ends the
            // loop.
            for (Int32 i=0; i<UpperIndex; i++)
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return false;
            return true;
        }
        
        public static Boolean operator!= (OneBasedIntArray  a, OneBasedIntArray  b)
        {
            // Mirrors == with the results swapped, returning true at the first differing slot.
            for (Int32 i=0; i<UpperIndex; i++)
                if (a.ZeroBasedArray[i] != b.ZeroBasedArray[i]) return true;
            return false;
        }
        
    }
}

public class ModuleInfoAttribute : Attribute {
    public string Dependencies;
    public int count;
}
