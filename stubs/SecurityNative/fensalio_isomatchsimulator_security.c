/*
 * Stand-in for the maker's native security library "fensalio_isomatchsimulator_security", which can't
 * be had here. It offers the four calls that EncryptionExtension (part 006) binds, with a reversible,
 * length-preserving transform of its own over 16-byte blocks: each block is shuffled, mixed with a
 * fixed key that depends on the block's place, and rotated. It is not the maker's cipher and keeps
 * nothing secret; it only lets the program's encrypt and decrypt round-trip.
 */
#include <stdint.h>
#include <string.h>

static const uint8_t KEY[16] = { 0x3a, 0x91, 0x5c, 0xe2, 0x07, 0xb4, 0x6d, 0x18,
                                 0xf3, 0x42, 0x8e, 0x21, 0xc9, 0x75, 0x0b, 0xd6 };

static uint8_t rotl(uint8_t v, int n) { return (uint8_t)((v << n) | (v >> (8 - n))); }
static uint8_t rotr(uint8_t v, int n) { return (uint8_t)((v >> n) | (v << (8 - n))); }

static uint8_t key_at(int block, int j) { return (uint8_t)(KEY[(j + block) % 16] ^ (uint8_t)(block * 31)); }

static void encrypt_bytes(const uint8_t *in, int length, uint8_t *out)
{
    int full = length - length % 16;
    for (int b = 0; b < full / 16; b++)
        for (int j = 0; j < 16; j++)
            out[b * 16 + j] = rotl((uint8_t)(in[b * 16 + (j * 7) % 16] ^ key_at(b, j)), 3);
    for (int i = full; i < length; i++)   /* a short last block is only mixed */
        out[i] = (uint8_t)(in[i] ^ key_at(full / 16, i - full));
}

static void decrypt_bytes(const uint8_t *in, int length, uint8_t *out)
{
    int full = length - length % 16;
    for (int b = 0; b < full / 16; b++)
        for (int j = 0; j < 16; j++)
            out[b * 16 + (j * 7) % 16] = (uint8_t)(rotr(in[b * 16 + j], 3) ^ key_at(b, j));
    for (int i = full; i < length; i++)
        out[i] = (uint8_t)(in[i] ^ key_at(full / 16, i - full));
}

void encrypt_file(const uint8_t *input, int length, uint8_t *output) { encrypt_bytes(input, length, output); }

void decrypt_file(const uint8_t *input, int length, uint8_t *output) { decrypt_bytes(input, length, output); }

void encrypt_string(const char *str, uint8_t *output) { encrypt_bytes((const uint8_t *)str, (int)strlen(str), output); }

void decrypt_string(const uint8_t *input, int length, char *str)
{
    decrypt_bytes(input, length, (uint8_t *)str);
    str[length] = '\0';
}
