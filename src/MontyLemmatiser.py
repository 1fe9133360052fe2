# The module body: lemmatises words by their Penn Treebank tags.
import re
import sys


class MontyLemmatiser:
    suffixes = {'NNS': 's', 'NNPS': 's', 'VBZ': 's', 'VBD': 'ed', 'VBN': 'ed', 'VBG': 'ing',
                'JJR': 'er', 'RBR': 'er', 'JJS': 'est', 'RBS': 'est'}
    irregular = {'mice': 'mouse', 'men': 'man', 'women': 'woman', 'children': 'child', 'feet': 'foot',
                 'teeth': 'tooth', 'went': 'go', 'gone': 'go', 'goes': 'go', 'was': 'be', 'were': 'be',
                 'been': 'be', 'is': 'be', 'has': 'have', 'had': 'have', 'does': 'do', 'did': 'do',
                 'done': 'do', 'ran': 'run', 'better': 'good', 'best': 'good', 'worse': 'bad', 'worst': 'bad'}

    def lemmatise_word(self, word, pos):
        word = word.lower()
        suffix = self.suffixes.get(pos)
        if suffix is None:
            return word
        if word in self.irregular:
            return self.irregular[word]
        if suffix == 's':
            return self.singular(word, pos.startswith('NN'))
        if word.endswith(suffix) and len(word) > len(suffix) + 1:
            return self.stem(word[:-len(suffix)])
        return word

    def singular(self, word, noun):
        if re.search('(ss|x|zz|ch|sh)es$', word):
            return word[:-2]
        if word.endswith('ies') and len(word) > 4:
            return word[:-3] + 'y'
        if noun and re.search('[lr]ves$', word):
            return word[:-3] + 'f'
        if word.endswith('s') and not word.endswith('ss'):
            return word[:-1]
        return word

    # What is left once -ed, -ing, -er or -est is taken off.
    def stem(self, stem):
        if stem.endswith('i'):
            return stem[:-1] + 'y'
        if re.search('[^aeiou][aeiou]([^aeiouslz])\\1$', stem):
            return stem[:-1]
        if re.match('[^aeiou]*[aeiou][^aeiouwxy]$', stem):
            return stem + 'e'
        return stem


if __name__ == '__main__':
    if len(sys.argv) < 2:
        print('usage: MontyLemmatiser word/TAG ...')
    lemmatiser = MontyLemmatiser()
    for arg in sys.argv[1:]:
        word, _, pos = arg.partition('/')
        print(lemmatiser.lemmatise_word(word, pos))
