/*
 * Finds the longest run of equal adjacent values and prints it with a comma after each element.
 * The current run is copied into tempArray at its original positions, and the longest run found so
 * far is kept in maxTemp.
 */
using System;

class MaxSequenceOfEqualElements
{
    static void Main()
    {
        
        int[] myArray = { 2, 1, 1, 2, 3, 3, 2, 2, 2, 2, 2 };
        int n = myArray.Length;
        // Counts equal adjacent pairs, so a run of k values gives k-1.
        int counter = 0;
        int maxcounter = 0;
        int[] tempArray = new int[n];
        int[] maxTemp = new int[n];
        for (int i = 1; i < n; i++)
        {
            if (myArray[i] == myArray[i-1])
            {
              counter++;
              tempArray[i] = myArray[i];
              tempArray[i-1] = myArray[i-1];
            }
            else
            {
              // Ties keep the earlier run. For example, 1,1 and 3,3 both count 1, so 3,3 is
              // dropped.
              if (maxcounter >= counter)
              {
                 tempArray = new int[n];  
                 counter = 0;
              }

              if((maxcounter<counter)&&(counter!=0))
              {
                 maxcounter = counter;
                 counter = 0;
                 maxTemp = tempArray;
                 tempArray = new int[n];
              }

            }
        }
        // The last run has no mismatch after it, so it is checked here. The trailing five 2s give
        // a count of 4, which beats 1.
        if (counter > maxcounter)
        {
          maxcounter = counter;
          maxTemp = tempArray;
        }
        for (int j = 0; j < n; j++)
        {
         // Zero slots mark positions outside the best run.
         if (maxTemp[j] != 0)
          {
                Console.Write(maxTemp[j] + ",");

          }
        }
        Console.ReadKey();
    }
}
