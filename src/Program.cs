using System;
using System.Numerics;

namespace Pascals1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("How many rows would you like on the triangle:");                     // asks user how long triangle should be
            // int.Parse throws if the input is not a whole number.
            int length = int.Parse(Console.ReadLine());                                         // stores that integer in variable
            BigInteger[] storageArray = new BigInteger[length+1];                              //creates storage array for each row
            for (int i = 0; i!=length; i++)
            {
                BigInteger[] tempArray = new BigInteger[i + 1];                              //creates temp array that is 1 larger the storage array
                tempArray[0] = 1;                                                            //all rows start and end at 1
                // On the first row i is 0, so this sets the same cell as above, giving the row 1.
                tempArray[i] = 1;        
                for (int j=0; j!=i;j++)
                {
                    // Index 0 is skipped because it is already set to 1, and there is no j-1
                    // there.
                    if (j != 0)                                                             //finding each possible sum and storing it in temp array
                    {
                        // The previous row has i values, so j and j-1 stay within it. For example,
                        // the row 1,2,1 gives 1,3,3,1.
                        tempArray[j] = storageArray[j] + storageArray[j - 1];
                    }
                }                                 

                storageArray = tempArray;                                                      //stores temp array in storage array

                foreach (BigInteger num in storageArray)                                       // prints storage array
                    Console.Write(num+" ,");
                Console.WriteLine("");
            }
            Console.WriteLine("Done!");
            Console.ReadKey();
        }
    }
}
