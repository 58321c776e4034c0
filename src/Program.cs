/*
 * Runs a console loop that estimates video memory from two pixel dimensions, a color depth and a
 * refresh rate. Main asks once whether to start, then keeps calling the calculator while its
 * returned reply is "s" or "S". Each run prints the estimate and a doubled recommendation.
 */
using System;

namespace VRAM_calculator_1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Type \"s\" to use VRAM calculator! \nOr you can press any key and enter to leave. ");
            string UserInput = Console.ReadLine();
            // Any other reply, including an empty line, ends the program.
            while(UserInput == "s" || UserInput == "S")
            {
                UserInput = VRAMcalculator();
            }
        }

        static string VRAMcalculator()
        {
            try
            {
                Console.Write("Enter a pixel count: ");
                double UserInputPixel = Convert.ToDouble(Console.ReadLine());
                Console.Write("Enter another pixel count: ");
                double UserInputSecondPixel = Convert.ToDouble(Console.ReadLine());
                Console.Write("Enter a color depth (if you don't know than just put 0): ");
                double UserInputColorDepth = Convert.ToDouble(Console.ReadLine());
                // Zero means unknown and falls back to 32 bits per pixel.
                if(UserInputColorDepth == 0)
                {
                    UserInputColorDepth = 32;
                }
                Console.Write("Enter a refresh rate: ");
                double RefreshRate = Convert.ToDouble(Console.ReadLine());
                // For example, 1920, 1080, depth 32 and rate 60 give 8,294,400 bytes, or about
                // 7.91 MiB, times 60, which is 474.6 and prints as 475.
                double VRAM = UserInputPixel * UserInputSecondPixel * UserInputColorDepth / 8 / 1024 / 1024 * RefreshRate;
                Console.WriteLine("The ammount of VRAM being used by the resolution and hz combined is: " + Convert.ToInt32(VRAM));
                Int32 RecommendedVRAM = Convert.ToInt32(VRAM * 2);
                Console.WriteLine("The ammount of VRAM recommended: " + RecommendedVRAM);
                Console.Write("Type \"s\" to use VRAM calculator again! \nOr you can press enter to leave. ");
                return Console.ReadLine();
            }
            catch (Exception ERROR)
            {
                Console.WriteLine(ERROR.Message + "\nPress enter to restart this program.");
                Console.ReadLine();
                // Returning "s" keeps Main's loop running, so bad input restarts the prompts
                // instead of exiting.
                return "s";
            }
        }
    }
}
