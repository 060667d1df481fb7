/*
 * Packs a 32-bit pattern per layer of a five-layer cube into a 5x4 byte table, highest byte first,
 * and reads any layer back as 32 bits; SetOperation must fill the table before ConvertToBitArray
 * reads it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Collections;
using System.Linq;
using NAudio.Wave;

namespace LEDcube
{
    public partial class Form1 : Form
    {
        public class CubeOperationClass
        {
            public void SetOperation(int[] _layer)
            {
                byte[] temp = new byte[4];

                // _layer needs at least five entries, or indexing throws.
                for (int i = 0; i < 5; i++)//set all layers at once
                {
                    // On a little-endian machine, 0x01020304 is stored as 01,02,03,04, so column 0
                    // holds the highest byte.
                    temp = BitConverter.GetBytes(_layer[i]).Reverse().ToArray(); //convert 32bit int to 32bit byte array

                    for (int j = 0; j < 4; j++)
                    {
                        layer[i, j] = temp[j];
                    }
                }
            }

            public BitArray ConvertToBitArray(int _vrstva)
            {
                byte[] temp = new byte[4];
                temp[0] = layer[_vrstva, 0];
                temp[1] = layer[_vrstva, 1];
                temp[2] = layer[_vrstva, 2];
                temp[3] = layer[_vrstva, 3];

                // Reversing again restores the original int, so BitArray index 0 is its lowest
                // bit.
                int value1 = BitConverter.ToInt32(temp.Reverse().ToArray(), 0);

                BitArray myBitArray = new BitArray(BitConverter.GetBytes(value1)); //create BitArray from int32
                
                return myBitArray;
            }

            public byte[,] layer = new byte[5, 4];
            public int pause = 0;
        }

        private delegate void EnableButtonDelegate(Button but, bool value); //delegate function for BUTTON HANDLING
    }
}
